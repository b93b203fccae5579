/*
 * A Form subclass that adds no members or behaviour of its own.
 */
using System.Windows.Forms;

namespace KsRGTADJMIka3WxV3i
{
	public class DesignerFormBase : Form
	{
	}
}
