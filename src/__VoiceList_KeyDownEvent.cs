namespace AxPriveVan{
	// Summary:
	//     Provides event data for the KeyDown event of the AxVoiceList control.
	public class __VoiceList_KeyDownEvent
	{
		// Summary:
		//     The code of the keystroke.
		public short keyCode;

        /// <summary>The state of the Alt, Ctrl, and Shift keys on the control.</summary>
        public short shift;

		// Summary:
		//     Initialize a new instance of the __VoiceList_KeyDownEvent class.
		//
		// Parameters:
		//   keyCode:
		//     The code of the keystroke.
		//
		//   shift:
		//     The state of the Alt, Ctrl, and Shift keys on the control.
		public __VoiceList_KeyDownEvent(short keyCode, short shift)
		{
			// Both values are stored as given. The fields are public and writable, so handlers can
			// change them afterwards.
			this.keyCode = keyCode;
			this.shift = shift;
		}
	}
}
