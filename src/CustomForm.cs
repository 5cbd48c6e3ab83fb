using System.Windows.Forms;

namespace _evriVel
{
	public class CustomForm : Form
	{
	}
}
