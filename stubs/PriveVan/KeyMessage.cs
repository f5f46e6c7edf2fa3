// Part of the stand-in for the OCX (see PriveVan.cs): a key message to the list or the edit box
// as the OCX's key events carry it, a key code or character and a shift state (1 Shift, 2 Ctrl,
// 4 Alt), given to the sinks before the control sees it.
namespace PriveVan
{
	using System;
	using System.Collections.Generic;
	using System.Windows.Forms;

	public class KeyMessage
	{
		public const int WM_KEYDOWN = 0x0100, WM_KEYUP = 0x0101, WM_CHAR = 0x0102;

		public short Key;
		public short Shift;
		private int msg;

		// Null for a message that carries no key.
		public static KeyMessage From(Message m)
		{
			if (m.Msg != WM_KEYDOWN && m.Msg != WM_KEYUP && m.Msg != WM_CHAR)
				return null;
			KeyMessage key = new KeyMessage();
			key.msg = m.Msg;
			Keys keys = (Keys)m.WParam.ToInt32();
			if (m.Msg != WM_CHAR)
				keys |= Control.ModifierKeys;
			key.Key = (short)(keys & Keys.KeyCode);
			key.Shift = (short)((int)(keys & Keys.Modifiers) >> 16);
			return key;
		}

		// Gives the key to each sink through the call that fits the message.
		public void Raise<T>(List<T> sinks, Action<T, KeyMessage> press, Action<T, KeyMessage> down, Action<T, KeyMessage> up)
		{
			foreach (T sink in sinks)
				(msg == WM_CHAR ? press : msg == WM_KEYDOWN ? down : up)(sink, this);
		}

		// Puts the key the sinks left into the message; false when a character was left at 0 and
		// so is swallowed.
		public bool Apply(ref Message m)
		{
			m.WParam = (IntPtr)Key;
			return msg != WM_CHAR || Key != 0;
		}
	}
}
