namespace AxPriveVan{
	// Summary:
	//     Provides event data for the KeyPress event of the AxVoiceList control.
	public class __VoiceList_KeyPressEvent
	{
		// Summary:
		//     The ASCII code of the keystroke.
		public short keyAscii;

		// Summary:
		//     Initializes a new instance of the __VoiceList_KeyPressEvent class.
		//
		// Parameters:
		//   keyAscii:
		//     The ASCII code of the keystroke.
		public __VoiceList_KeyPressEvent(short keyAscii)
		{
			// The value is stored as given with no range check. The field is public, so a handler
			// can change it.
			this.keyAscii = keyAscii;
		}
	}
}
