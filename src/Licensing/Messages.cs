using Ixrorio.AppAndViews;

namespace Ixrorio.Licensing
{
	/// <summary>The texts the licensing dialogs show.</summary>
	public class Messages
	{
		readonly bool _licensed;

		internal Messages(bool licensed)
		{
			_licensed = licensed;
		}

		/// <summary>{0} is the text of the purchase link.</summary>
		public string PaymentInstructions { get { return "No serial number yet? Buy one at {0}."; } }
		public string ActivationDialogTitle { get { return "Activate " + Constants.PRODUCT_NAME; } }
		public string ActivationDialogInputTitle { get { return "Online activation"; } }
		public string ActivateButton { get { return "Activate"; } }
		public string ActivationInstructions { get { return "Enter your name and the serial number you received with your purchase, then press Activate. Activation needs a connection to the internet."; } }
		/// <summary>The Help tab's activation button text.</summary>
		public string ActivationVerb { get { return _licensed ? "Reactivate" : "Activate"; } }
		public string TrialExpired { get { return "Your trial of " + Constants.PRODUCT_NAME + " has ended. Please activate it with a serial number to go on using it."; } }
		public string LicenseNotConfirmed { get { return "The licence server did not confirm your licence of " + Constants.PRODUCT_NAME + ". Please activate it again."; } }
		/// <summary>{0} is the reason given.</summary>
		public string ActivationFailed { get { return "Activation failed: {0}"; } }
		/// <summary>{0} is the number of days.</summary>
		public string TrialDaysLeft { get { return "You are using a trial of " + Constants.PRODUCT_NAME + ". {0} day(s) of it remain."; } }
		public string ContinueButton { get { return "Continue"; } }
	}
}
