namespace AxPriveVan{
	// Summary:
	//     Provides event data for the KeyUp event of the AxVoiceList control.
	public class __VoiceList_KeyUpEvent
	{
		// Summary:
		//     The code of the keystroke.
		public short keyCode;

        /// <summary>The state of the Alt, Ctrl, and Shift keys on the control.</summary>
        public short shift;

		// Summary:
		//     Initializes a new instance of the __VoiceList_KeyUpEvent class.
		//
		// Parameters:
		//   keyCode:
		//     The code of the keystroke.
		//
		//   shift:
		//     The state of the Alt, Ctrl, and Shift keys on the control.
		public __VoiceList_KeyUpEvent(short keyCode, short shift)
		{
			// Both values are stored as given. The fields are public and writable, so any handler
			// may alter them.
			this.keyCode = keyCode;
			this.shift = shift;
		}
	}
}
