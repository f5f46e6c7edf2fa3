/*
 * Serves as the sink for the edit control's __VoiceEdit events and re-raises each one on the
 * owning AxVoiceEdit through its RaiseOn methods, with the wrapper as sender. Key events wrap
 * their ref arguments in an event object and copy its fields back after the handlers run, so a
 * handler can change the key the control receives.
 */
using System;
using System.Runtime.InteropServices;
namespace AxPriveVan
{
    /// <summary>
    /// Provides methods to raise events. 
    /// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public class AxVoiceEditEventMulticaster : PriveVan.__VoiceEdit
	{		
		// The class that this class multicasts events for
		private AxVoiceEdit parent;

		public AxVoiceEditEventMulticaster(AxVoiceEdit parent)
		{
			this.parent = parent;
		}


			public virtual void KeyPress(ref short keyAscii)
		{
			__VoiceEdit_KeyPressEvent e = new __VoiceEdit_KeyPressEvent(keyAscii);
					
			parent.RaiseOnKeyPressEvent(parent, e);

			// In the stub edit box, a keyAscii left at 0 here swallows the character.
			keyAscii = e.keyAscii;

		}

					
			public virtual void KeyUp(ref short keyCode, ref short shift)
		{
			__VoiceEdit_KeyUpEvent e = new __VoiceEdit_KeyUpEvent(keyCode, shift);
					
			parent.RaiseOnKeyUpEvent(parent, e);

			keyCode = e.keyCode;
			shift = e.shift;

		}

					
			public virtual void KeyDown(ref short keyCode, ref short shift)
		{
			__VoiceEdit_KeyDownEvent e = new __VoiceEdit_KeyDownEvent(keyCode, shift);
					
			parent.RaiseOnKeyDownEvent(parent, e);

			keyCode = e.keyCode;
			shift = e.shift;

		}

					
			public virtual void Click()
		{
			parent.RaiseOnClickEvent(parent, System.EventArgs.Empty);
		}

					
			public virtual void Change()
		{
			parent.RaiseOnChange(parent, System.EventArgs.Empty);
		}

	}

}
