/*
 * A Panel whose constructor turns on user painting and double buffering, so anything drawn on it
 * repaints whole on resize without flicker.
 */
using System.Windows.Forms;
using System.Drawing.Imaging;

namespace CommonUserControl
{	
	public class UserPaintPanel : Panel
	{
  
		//-----------------------------建構函式-------------------------------//
		#region 建構函式  
		public UserPaintPanel()
		{
			this.SetStyle(
				ControlStyles.UserPaint |
				ControlStyles.ResizeRedraw |
				ControlStyles.SupportsTransparentBackColor |
				ControlStyles.AllPaintingInWmPaint |
				ControlStyles.OptimizedDoubleBuffer, true);
		}
		#endregion
       
    }
}
