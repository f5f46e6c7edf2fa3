/*
 * Checks each AxPriveVan wrapper against the stub controls. Each test builds one wrapper inside a
 * using block, sets its properties, checks them through the wrapper and on the Windows Forms
 * control inside it, then drives input and compares the ordered strings its handlers recorded.
 * Handlers record whether the sender is the wrapper itself, so "True" in an expected string means
 * the event came back with the wrapper as sender. Capture swaps Console.Out to read what the stub
 * Voice writes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace AxPriveVan.Tests
{
	public class ControlJobTests
	{
		/// <summary>
		/// Three style flags at once, so a font round trip that dropped bold, italic or underline
		/// would fail the font checks.
		/// </summary>
		private static readonly Font BigFont = new Font("DejaVu Sans", 14f, FontStyle.Bold | FontStyle.Italic | FontStyle.Underline);

		[Fact]
		public void ButtonTakesItsValuesAndRaisesClick()
		{
			AxVoiceButton button = new AxVoiceButton();
			using (Ui.Show(button))
			{
				List<object> senders = new List<object>();
				button.ClickEvent += (sender, e) => senders.Add(sender);
				button.Caption = "OK";
				button.VCaption = "okay";
				button.AokMode = true;
				button.Default = true;
				// The enum has no named members; any number casts to it and is only stored and
				// read back.
				button.GuideStyle = (PriveVan.GuideStyleTypePB)2;
				button.CtlEnabled = true;
				button.Font = BigFont;

				Button inner = Ui.Inner<Button>(button);
				Assert.Equal("OK", inner.Text);
				// Comparing two object arrays checks all values in one assertion, element by
				// element with Equals on the boxed values.
				Assert.Equal(new object[] { "OK", "okay", true, true, (PriveVan.GuideStyleTypePB)2, true },
					new object[] { button.Caption, button.VCaption, button.AokMode, button.Default, button.GuideStyle, button.CtlEnabled });
				Ui.AssertFont(BigFont, button.Font);

				// The inner Button's click reaches the stub's OnClick, which calls the advised
				// sink, so exactly one entry, the wrapper, is expected.
				inner.PerformClick();
				Assert.Equal(new object[] { button }, senders);
			}
		}

		[Fact]
		public void CheckTakesItsValuesAndRaisesClickAndChange()
		{
			AxVoiceCheck check = new AxVoiceCheck();
			using (Ui.Show(check))
			{
				List<string> events = new List<string>();
				check.ClickEvent += (sender, e) => events.Add("click " + (sender == check) + " " + check.Check);
				check.Change += (sender, e) => events.Add("change " + (sender == check) + " " + check.Check);
				check.Caption = "Agree";
				check.Value = 1;
				check.CheckOnGuide = "on";
				check.CheckOffGuide = "off";
				check.GuideStyle = (PriveVan.GuideStyleType)1;
				check.AokMode = true;
				check.CtlEnabled = true;
				check.Font = BigFont;

				CheckBox inner = Ui.Inner<CheckBox>(check);
				Assert.Equal("Agree", inner.Text);
				// The last value, Check, is still false because nothing has checked the box yet.
				Assert.Equal(new object[] { "Agree", 1, "on", "off", (PriveVan.GuideStyleType)1, true, true, false },
					new object[] { check.Caption, check.Value, check.CheckOnGuide, check.CheckOffGuide, check.GuideStyle, check.AokMode, check.CtlEnabled, check.Check });
				Ui.AssertFont(BigFont, check.Font);

				check.Check = true;
				Assert.True(inner.Checked);
				Ui.Click(inner);
				Assert.False(check.Check);
				// Setting Check raises only Change ("change True True"); the click then unchecks
				// the box inside CheckBox's base OnClick, so Change with False comes before Click
				// with False.
				Assert.Equal(new[] { "change True True", "change True False", "click True False" }, events);
			}
		}

		[Fact]
		public void ListKeepsItemsWithDataAndRaisesItsEvents()
		{
			AxVoiceList list = new AxVoiceList();
			using (Ui.Show(list))
			{
				List<string> events = new List<string>();
				list.KeyDownEvent += (sender, e) => events.Add("down " + (sender == list) + " " + e.keyCode + " " + e.shift);
				list.KeyUpEvent += (sender, e) => events.Add("up " + (sender == list) + " " + e.keyCode + " " + e.shift);
				list.KeyPressEvent += (sender, e) => events.Add("press " + (sender == list) + " " + e.keyAscii);
				list.EnterDown += (sender, e) => events.Add("enter " + (sender == list));
				list.ClickEvent += (sender, e) => events.Add("click " + (sender == list) + " " + list.ListIndex);
				list.DblClick += (sender, e) => events.Add("dblclick " + (sender == list));

				// Items trace: b; b c; a at 0 gives a b c with data 0 0 0; data of b set to 20;
				// item 2 renamed C; removing a leaves b C with data 20 0; d is added with 0,
				// giving the expected 3, b, 20, C, 0, d.
				list.AddItem("b");
				list.AddItem("c");
				list.AddItem("a", 0);
				list.set_ItemData(1, 20);
				list.set_List(2, "C");
				list.RemoveItem(0);
				list.AddItem("d");
				list.VTitle = "Fruit";
				list.AokMode = true;
				list.CtlBackColor = Color.FromArgb(10, 20, 30);
				list.Font = BigFont;

				Assert.Equal(new object[] { (short)3, "b", 20, "C", 0, "d", false, "Fruit", true },
					new object[] { list.ListCount, list.get_List(0), list.get_ItemData(0), list.get_List(1), list.get_ItemData(1), list.get_List(2), list.Sorted, list.VTitle, list.AokMode });
				// Colors are compared by ToArgb because Color equality also compares names and
				// known-color state, which a color rebuilt from an OLE value need not share.
				Assert.Equal(Color.FromArgb(10, 20, 30).ToArgb(), list.CtlBackColor.ToArgb());
				Assert.Equal(Color.FromArgb(10, 20, 30).ToArgb(), Ui.Inner<ListBox>(list).BackColor.ToArgb());
				Ui.AssertFont(BigFont, list.Font);

				ListBox inner = Ui.Inner<ListBox>(list);
				list.ListIndex = 0;
				// Expected keys: Down is 40 with no shift; X with Shift gives code 88 and shift 1,
				// because the Shift modifier bit shifted right by 16 is 1; the character 'X' is
				// press 88; Enter is 13 and is followed by EnterDown, which the stub raises after
				// the base control handles the key.
				Ui.Send(inner, Ui.WM_KEYDOWN, (int)Keys.Down);
				Assert.Equal(1, list.ListIndex);
				Ui.Send(inner, Ui.WM_KEYDOWN, (int)(Keys.X | Keys.Shift));
				Ui.Send(inner, Ui.WM_CHAR, 'X');
				Ui.Send(inner, Ui.WM_KEYUP, (int)Keys.X);
				Ui.Send(inner, Ui.WM_KEYDOWN, (int)Keys.Enter);
				Ui.Click(inner);
				// The lParam packs x = 5 in its low word and y = 5 in its high word.
				Ui.Send(inner, Ui.WM_LBUTTONDBLCLK, 1, (5 << 16) | 5);
				Ui.Send(inner, Ui.WM_LBUTTONUP, 0, (5 << 16) | 5);
				// Click is expected to see ListIndex 0, so the selection has moved back from the 1
				// the Down key left.
				Assert.Equal(new[] { "down True 40 0", "down True 88 1", "press True 88", "up True 88 0", "down True 13 0", "enter True", "click True 0", "dblclick True" }, events);

				list.Clear();
				Assert.Equal(0, list.ListCount);
				// With no items, ListBox.SelectedIndex and so ListIndex is -1.
				Assert.Equal(-1, list.ListIndex);
			}
		}

		[Fact]
		public void SelectSetsItemsByIndexAndRaisesChangeAndClick()
		{
			AxVoiceSelect select = new AxVoiceSelect();
			using (Ui.Show(select))
			{
				List<string> events = new List<string>();
				select.Change += (sender, e) => events.Add("change " + (sender == select) + " " + select.ItemText + " " + select.ItemData);
				select.ClickEvent += (sender, e) => events.Add("click " + (sender == select));
				// SetItem at index 2 first grows the list to three items, 0 and 1 empty; then
				// index 0 gets apple with data "5", leaving ItemMax 3, SelectIndex -1 and ItemText
				// "" since nothing is selected.
				short index = 2, data = 7;
				string text = "pear";
				select.SetItem(ref index, ref text, ref data);
				index = 0; text = "apple"; data = 5;
				select.SetItem(ref index, ref text, ref data);
				select.Title = "Fruit";
				select.VTitle = "fruit";
				select.TitleStyle = (PriveVan.TitleStyleTypeSel)1;
				select.EditLeft = 40;
				select.AutoEditLeft = true;
				select.AokMode = true;
				select.CtlEnabled = true;
				select.CtlBackColor = Color.FromArgb(200, 0, 0);
				select.CtlForeColor = Color.FromArgb(0, 0, 100);
				select.Font = BigFont;

				Assert.Equal(new object[] { (short)3, (short)-1, "", "Fruit", "fruit", (PriveVan.TitleStyleTypeSel)1, 40, true, true, true },
					new object[] { select.ItemMax, select.SelectIndex, select.ItemText, select.Title, select.VTitle, select.TitleStyle, select.EditLeft, select.AutoEditLeft, select.AokMode, select.CtlEnabled });
				Assert.Equal(Color.FromArgb(200, 0, 0).ToArgb(), select.CtlBackColor.ToArgb());
				Assert.Equal(Color.FromArgb(0, 0, 100).ToArgb(), Ui.Inner<ComboBox>(select).ForeColor.ToArgb());
				Ui.AssertFont(BigFont, select.Font);

				ComboBox inner = Ui.Inner<ComboBox>(select);
				// Each selection change raises Change: index 2 reads pear 7, then index 0 reads
				// apple 5; ItemText and ItemData then replace the selected item's text and data.
				inner.SelectedIndex = 2;
				select.SelectIndex = 0;
				select.ItemText = "Apple";
				select.ItemData = "6";
				Assert.Equal(new object[] { "Apple", "6", (short)0 }, new object[] { select.ItemText, select.ItemData, select.SelectIndex });
				Ui.Click(inner);
				// Only the first three entries are checked; any raised after the click are not
				// compared.
				Assert.Equal(new[] { "change True pear 7", "change True apple 5", "click True" }, events.GetRange(0, 3));

				// Lowering ItemMax to 1 removes items from index 1 until one is left.
				select.ItemMax = 1;
				Assert.Single(inner.Items);
				select.Clear();
				Assert.Equal(0, select.ItemMax);
			}
		}

		[Fact]
		public void EditTakesTypedTextUnlessLockedAndRaisesItsEvents()
		{
			AxVoiceEdit edit = new AxVoiceEdit();
			using (Ui.Show(edit))
			{
				List<string> events = new List<string>();
				edit.KeyDownEvent += (sender, e) => events.Add("down " + (sender == edit) + " " + e.keyCode);
				edit.KeyPressEvent += (sender, e) => events.Add("press " + (sender == edit) + " " + e.keyAscii);
				edit.KeyUpEvent += (sender, e) => events.Add("up " + (sender == edit) + " " + e.keyCode);
				edit.Change += (sender, e) => events.Add("change " + (sender == edit) + " " + edit.CtlText);
				edit.ClickEvent += (sender, e) => events.Add("click " + (sender == edit));
				edit.VTitle = "Name";
				edit.VoiceMode = (PriveVan.VoiceModeType)1;
				edit.HomePosition = true;
				edit.Title = "Your name";
				edit.TitleStyle = (PriveVan.TitleStyleType)1;
				edit.EditLeft = 60;
				edit.AutoEditLeft = true;
				edit.AokMode = true;
				edit.CtlEnabled = true;
				edit.CtlBackColor = Color.FromArgb(0, 128, 0);
				edit.Font = BigFont;
				Assert.Equal(new object[] { "Name", (PriveVan.VoiceModeType)1, true, "Your name", (PriveVan.TitleStyleType)1, 60, true, true, true },
					new object[] { edit.VTitle, edit.VoiceMode, edit.HomePosition, edit.Title, edit.TitleStyle, edit.EditLeft, edit.AutoEditLeft, edit.AokMode, edit.CtlEnabled });
				Assert.Equal(Color.FromArgb(0, 128, 0).ToArgb(), edit.CtlBackColor.ToArgb());
				Ui.AssertFont(BigFont, edit.Font);

				TextBox inner = Ui.Inner<TextBox>(edit);
				// Setting CtlText raises Change with "a"; the caret at 1 puts the typed b after
				// it.
				edit.CtlText = "a";
				inner.SelectionStart = 1;
				Ui.Type(inner, 'b');
				Ui.Click(inner);
				Assert.Equal("ab", edit.CtlText);
				// Keys.B is 66 for down and up, the character 'b' is 98 for press, and the text
				// change to "ab" falls between press and up.
				Assert.Equal(new[] { "change True a", "down True 66", "press True 98", "change True ab", "up True 66", "click True" }, events);

				// Locked maps to ReadOnly on the inner TextBox, so the typed c leaves the text at
				// "ab".
				edit.Locked = true;
				Ui.Type(inner, 'c');
				Assert.True(inner.ReadOnly);
				Assert.Equal("ab", edit.CtlText);
			}
		}

		[Fact]
		public void VoiceSpeaksBeepsAndHoldsWhilePaused()
		{
			AxVoice voice = new AxVoice();
			using (Ui.Show(voice))
			{
				// Trace: "one" is spoken; "silent" is dropped while voice is off; "two" is held
				// while paused, making Busy true, and spoken by Active; later held copies are
				// cleared by Cancel and GuideCancel, so the second Active speaks nothing. Busy set
				// by hand stays true with nothing held.
				string said = Capture(() =>
				{
					string text = "one";
					PriveVan.VoiceMode mode = (PriveVan.VoiceMode)1;
					voice.Go(ref text, ref mode);
					voice.VoiceOff();
					text = "silent";
					voice.Go(ref text, ref mode);
					voice.VoiceOn();
					voice.Pause();
					text = "two";
					voice.Go(ref text, ref mode);
					Assert.True(voice.Busy);
					// BusyWait returns an object, so the boxed value is compared with true rather
					// than passed to Assert.True.
					Assert.Equal(true, voice.BusyWait());
					voice.Active();
					Assert.False(voice.Busy);
					voice.Pause();
					voice.Go(ref text, ref mode);
					voice.Cancel();
					voice.Go(ref text, ref mode);
					PriveVan.ApplicationAction action = (PriveVan.ApplicationAction)0;
					voice.GuideCancel(ref action);
					voice.Active();
					voice.Busy = true;
					Assert.Equal(true, voice.BusyWait());
					int time = 300;
					PriveVan.BeepType tone = (PriveVan.BeepType)2;
					PriveVan.MachinType machine = (PriveVan.MachinType)1;
					voice.Beep(ref time, ref tone, ref machine);
				});
				Assert.Equal("Voice: one\nVoice: two\nBeep: time 300, tone 2, machine 1\n", said);
			}
		}

		internal static string Capture(Action action)
		{
			TextWriter before = Console.Out;
			StringWriter output = new StringWriter();
			Console.SetOut(output);
			try
			{
				action();
			}
			finally
			{
				// Restored in finally so an assertion failing inside the action does not leave
				// console output redirected for later tests.
				Console.SetOut(before);
			}
			// Line ends are turned into \n so the expected text does not depend on the platform's
			// newline.
			return output.ToString().Replace("\r\n", "\n");
		}
	}
}
