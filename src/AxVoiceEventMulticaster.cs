using System.Drawing.Design;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using AxHost = System.Windows.Forms.AxHost;
using AxPriveVan;
namespace AxPriveVan
{
    /// <summary>
    /// Provides methods to raise events
    /// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public class AxVoiceEventMulticaster : PriveVan.__Voice
	{		
		// The class that this class multicasts events for
		private AxVoice parent;

		/// <summary>
		/// This class defines no event methods, so nothing is forwarded to parent.
		/// </summary>
		public AxVoiceEventMulticaster(AxVoice parent)
		{
			this.parent = parent;
		}

	}
}
