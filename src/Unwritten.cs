using System.Windows.Forms;

namespace SOLROTIA
{
	public class FormReportFormat : System.Windows.Forms.Form
	{
	}
}
