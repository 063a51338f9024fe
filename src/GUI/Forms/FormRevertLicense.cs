using System.Windows.Forms;
using DesignByContract;
using Ixrorio.AppAndViews;
using Ixrorio.Licensing;

namespace Ixrorio.GUI.Forms
{
	/// <summary>Tells the user that a licence was not confirmed and is no longer in force here.</summary>
	public class FormRevertLicense : Form
	{
		public FormRevertLicense(IxrorioLicense licence)
		{
			DBC.Require(licence != null);
			FormStartUpTrial.AddMessageAndButtons(this, string.Format("This licence could not be confirmed, so {0} no longer runs with it:\n\n{1}\n\nPlease activate {0} again, or contact support.", Constants.PRODUCT_NAME, licence.Description), "OK");
		}
	}
}
