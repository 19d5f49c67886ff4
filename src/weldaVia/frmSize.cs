using System.Windows.Forms;

namespace weldaVia
{
	public partial class frmSize
	{
	}
}
