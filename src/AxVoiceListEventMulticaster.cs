/*
 * Turns calls on the PriveVan.__VoiceList interface into events on the owning AxVoiceList by
 * calling its Raise methods. Key calls wrap their ref arguments in an event object, raise it, then
 * copy its fields back to the caller.
 */
using System;
using System.Drawing.Design;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using AxHost = System.Windows.Forms.AxHost;
namespace AxPriveVan
{
    /// <summary>
    /// Provides methods to raise events. 
    /// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public class AxVoiceListEventMulticaster : PriveVan.__VoiceList
	{		
		// The class that this class multicasts events for
		private AxVoiceList parent;

		public AxVoiceListEventMulticaster(AxVoiceList parent)
		{
			// Each method dereferences parent, so a null here fails on the first call.
			this.parent = parent;
		}


			public virtual void KeyPress(ref short keyAscii)
		{
			__VoiceList_KeyPressEvent e = new __VoiceList_KeyPressEvent(keyAscii);
					
			parent.RaiseOnKeyPressEvent(parent, e);

			// Copying back lets a handler that changed keyAscii return the new value to the
			// caller.
			keyAscii = e.keyAscii;

		}

					
			public virtual void KeyUp(ref short keyCode, ref short shift)
		{
			__VoiceList_KeyUpEvent e = new __VoiceList_KeyUpEvent(keyCode, shift);
					
			parent.RaiseOnKeyUpEvent(parent, e);

			// Both values are written back, so a handler's edits reach the caller.
			keyCode = e.keyCode;
			shift = e.shift;

		}

					
			public virtual void KeyDown(ref short keyCode, ref short shift)
		{
			__VoiceList_KeyDownEvent e = new __VoiceList_KeyDownEvent(keyCode, shift);
					
			parent.RaiseOnKeyDownEvent(parent, e);

			keyCode = e.keyCode;
			shift = e.shift;

		}

					
			public virtual void DblClick()
		{
			// These calls carry no data, so the shared EventArgs.Empty is passed.
			parent.RaiseOnDblClick(parent, System.EventArgs.Empty);
		}

					
			public virtual void Click()
		{
			parent.RaiseOnClickEvent(parent, System.EventArgs.Empty);
		}

					
			public virtual void EnterDown()
		{
			parent.RaiseOnEnterDown(parent, System.EventArgs.Empty);
		}

	}

}
