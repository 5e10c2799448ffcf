/*
 * Tree node for the IR code library that carries a category ID, a library index and a code string
 * alongside its display text.
 */
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Media;
using CommonUserControl;
using DeviceCommon;
namespace Buspro_Studio
{
	public partial class IRDeviceLibrary : CustomUserControl
	{
		public class IRDeviceLibraryreeNode : TreeNode
		{
			public int ID { get; set; }

			public int DIndex { get; set; }

			public string strCode { get; set; }
		}
	}
}
