using System;
using System.Drawing.Design;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using AxHost = System.Windows.Forms.AxHost;
using AxPriveVan;
namespace AxPriveVan
{
    /// <summary>
    /// Provides methods to raise events.
    /// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public class AxVoiceSelectEventMulticaster : PriveVan.__VoiceSelect
	{		
		// The class that this class multicasts events for
		private AxVoiceSelect parent;

		/// <summary>
		/// parent must not be null; both event methods dereference it.
		/// </summary>
		public AxVoiceSelectEventMulticaster(AxVoiceSelect parent)
		{
			this.parent = parent;
		}


			public virtual void Click()
		{
			System.EventArgs e = new System.EventArgs();
					
			parent.RaiseOnClickEvent(parent, e);
		}

					
			/// <summary>
			/// Forwards a selection change with empty EventArgs; nothing is passed back to the
			/// control.
			/// </summary>
			public virtual void Change()
		{
			System.EventArgs e = new System.EventArgs();
					
			parent.RaiseOnChange(parent, e);
		}

	}

}
