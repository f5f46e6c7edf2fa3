/*
 * Builds the six AxPriveVan wrappers, places them on one form and hooks a console-writing handler
 * to each event they expose. The handlers read the wrapper's state when they run, so each line
 * shows the value as it is at the moment of the event. All values are set in the form's Shown
 * handler, when the form and its child hosts already have window handles; AxHost attaches its
 * control only once its own handle is created. Application.Run then blocks until the form is
 * closed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AxPriveVan;

namespace VoiceExample
{
	// One form with the six controls: once it is shown it gives them a few values and prints what
	// each gives back, then prints every event they raise until the form is closed.
	static class Program
	{
		/// <summary>
		/// Windows Forms, and COM hosting through AxHost, expect the UI thread to be a
		/// single-threaded apartment.
		/// </summary>
		[STAThread]
		static void Main()
		{
			AxVoiceButton button = new AxVoiceButton();
			AxVoiceCheck check = new AxVoiceCheck();
			AxVoiceList list = new AxVoiceList();
			AxVoiceSelect select = new AxVoiceSelect();
			AxVoiceEdit edit = new AxVoiceEdit();
			AxVoice voice = new AxVoice();
			Form form = new Form();
			form.Text = "Voice controls";
			form.ClientSize = new Size(300, 390);
			button.SetBounds(10, 10, 120, 30);
			check.SetBounds(10, 50, 200, 30);
			list.SetBounds(10, 90, 200, 80);
			select.SetBounds(10, 180, 200, 30);
			edit.SetBounds(10, 220, 280, 30);
			voice.SetBounds(10, 260, 30, 30);
			form.Controls.AddRange(new Control[] { button, check, list, select, edit, voice });

			button.ClickEvent += (sender, e) => Console.WriteLine("button ClickEvent");
			check.ClickEvent += (sender, e) => Console.WriteLine("check ClickEvent, Check = " + check.Check);
			// The box's Checked state flips inside its base click handling, so clicking an
			// unchecked box prints Change with Check = True before ClickEvent, also with True.
			check.Change += (sender, e) => Console.WriteLine("check Change, Check = " + check.Check);
			list.KeyPressEvent += (sender, e) => Console.WriteLine("list KeyPressEvent, keyAscii = " + e.keyAscii);
			list.KeyDownEvent += (sender, e) => Console.WriteLine("list KeyDownEvent, keyCode = " + e.keyCode + ", shift = " + e.shift);
			list.KeyUpEvent += (sender, e) => Console.WriteLine("list KeyUpEvent, keyCode = " + e.keyCode + ", shift = " + e.shift);
			list.ClickEvent += (sender, e) => Console.WriteLine("list ClickEvent, ListIndex = " + list.ListIndex);
			list.DblClick += (sender, e) => Console.WriteLine("list DblClick, ListIndex = " + list.ListIndex);
			// Pressing Enter prints the KeyDownEvent line with keyCode 13 first, then EnterDown.
			list.EnterDown += (sender, e) => Console.WriteLine("list EnterDown, ListIndex = " + list.ListIndex);
			select.ClickEvent += (sender, e) => Console.WriteLine("select ClickEvent");
			select.Change += (sender, e) => Console.WriteLine("select Change, ItemText = " + select.ItemText + ", ItemData = " + select.ItemData);
			edit.KeyPressEvent += (sender, e) => Console.WriteLine("edit KeyPressEvent, keyAscii = " + e.keyAscii);
			edit.KeyDownEvent += (sender, e) => Console.WriteLine("edit KeyDownEvent, keyCode = " + e.keyCode + ", shift = " + e.shift);
			edit.KeyUpEvent += (sender, e) => Console.WriteLine("edit KeyUpEvent, keyCode = " + e.keyCode + ", shift = " + e.shift);
			edit.ClickEvent += (sender, e) => Console.WriteLine("edit ClickEvent");
			// Setting CtlText from code also raises Change, so the Shown handler itself prints a
			// line with CtlText = Hello.
			edit.Change += (sender, e) => Console.WriteLine("edit Change, CtlText = " + edit.CtlText);

			form.Shown += (sender, e) =>
			{
				button.Caption = "Speak";
				check.Caption = "Guide on";
				list.VTitle = "Fruit";
				list.AddItem("apple");
				list.AddItem("banana");
				list.AddItem("cherry");
				// Added items start with item data 0; this gives apple, banana and cherry 10, 20
				// and 30.
				for (short i = 0; i < 3; i++)
					list.set_ItemData(i, 10 * (i + 1));
				select.Title = "Size";
				// SetItem takes every argument by ref, so they must be variables, reused for the
				// second item; two items give ItemMax = 2, and data 1 reads back as the string
				// "1".
				short index = 0, data = 1;
				string text = "small";
				select.SetItem(ref index, ref text, ref data);
				index = 1; text = "large"; data = 2;
				select.SetItem(ref index, ref text, ref data);
				edit.Title = "Name";
				edit.CtlText = "Hello";

				Console.WriteLine("button Caption = " + button.Caption);
				Console.WriteLine("check Caption = " + check.Caption + ", Check = " + check.Check);
				Console.WriteLine("list VTitle = " + list.VTitle + ", ListCount = " + list.ListCount);
				for (short i = 0; i < list.ListCount; i++)
					Console.WriteLine("list item " + i + " = " + list.get_List(i) + ", ItemData = " + list.get_ItemData(i));
				Console.WriteLine("select Title = " + select.Title + ", ItemMax = " + select.ItemMax);
				Console.WriteLine("edit Title = " + edit.Title + ", CtlText = " + edit.CtlText);
				string sentence = "Welcome to the voice controls.";
				// With speech neither paused nor turned off, the text is written out at once and
				// nothing is held, so Busy prints False.
				voice.Go(ref sentence);
				Console.WriteLine("voice Busy = " + voice.Busy);
			};
			Application.Run(form);
		}
	}
}
