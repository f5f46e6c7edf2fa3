/*
 * Reflection runs over six wrapper types to check that each public member they declare throws the
 * aliased library's invalid-state exception before a window exists, while Font still works. Shown
 * wrappers are then driven through Ui helpers to check short-overload defaults and key rewriting
 * by event handlers. ControlJobTests.Capture returns the text produced by the calls it runs.
 */
extern alias lib;

using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using LibAxHost = lib::System.Windows.Forms.AxHost;

namespace AxPriveVan.Tests
{
	public class RuleTests
	{
		[Fact]
		public void EveryMemberThrowsBeforeTheWindowExistsWhileFontFallsBack()
		{
			foreach (Type type in new[] { typeof(AxVoiceButton), typeof(AxVoiceCheck), typeof(AxVoiceList), typeof(AxVoiceSelect), typeof(AxVoiceEdit), typeof(AxVoice) })
			{
				using (Control wrapper = (Control)Activator.CreateInstance(type))
				{
					foreach (PropertyInfo property in type.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
					{
						// Font is exempt because it must be readable and writable without a
						// window, as checked below.
						if (property.Name == "Font")
							continue;
						AssertNotAttached(() => property.GetValue(wrapper));
						if (property.CanWrite)
							AssertNotAttached(() => property.SetValue(wrapper, DefaultOf(property.PropertyType)));
					}
					// IsSpecialName filters out property accessors and event add and remove
					// methods.
					foreach (MethodInfo method in type.GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
						if (!method.IsSpecialName)
							AssertNotAttached(() => method.Invoke(wrapper, Array.ConvertAll(method.GetParameters(), p => DefaultOf(p.ParameterType))));

					Font font = new Font("DejaVu Sans", 11f, FontStyle.Italic);
					wrapper.Font = font;
					Assert.Equal(font, wrapper.Font);
					// AxVoice is never shown here. For the others, assigning null after showing
					// must make the wrapper report its parent form's font.
					if (type != typeof(AxVoice))
						using (Form form = Ui.Show(wrapper))
						{
							Ui.AssertFont(font, wrapper.Font);
							wrapper.Font = null;
							Ui.AssertFont(form.Font, wrapper.Font);
						}
				}
			}
		}

		[Fact]
		public void ShortGoAndBeepFillTheirDefaultsAndKeepTheCallersValues()
		{
			AxVoice voice = new AxVoice();
			using (Ui.Show(voice))
			{
				string text = "hello";
				int time = 250;
				string said = ControlJobTests.Capture(() =>
				{
					voice.Go(ref text);
					voice.Beep(ref time);
				});
				// Only text and time were given, so tone 1 and machine 0 come from the short
				// overloads.
				Assert.Equal("Voice: hello\nBeep: time 250, tone 1, machine 0\n", said);
				Assert.Equal("hello", text);
				Assert.Equal(250, time);
			}
		}

		[Fact]
		public void KeyHandlersChangeTheKeyTheControlTakes()
		{
			AxVoiceEdit edit = new AxVoiceEdit();
			AxVoiceList list = new AxVoiceList();
			using (Ui.Show(edit, list))
			{
				edit.KeyPressEvent += (sender, e) =>
				{
					// 'a' becomes 'A', 'x' is cancelled by setting it to 0, and 'b' passes
					// unchanged, giving "Ab".
					if (e.keyAscii == 'a')
						e.keyAscii = (short)'A';
					else if (e.keyAscii == 'x')
						e.keyAscii = 0;
				};
				TextBox box = Ui.Inner<TextBox>(edit);
				Ui.Type(box, 'a');
				Ui.Type(box, 'x');
				Ui.Type(box, 'b');
				Assert.Equal("Ab", edit.CtlText);

				list.KeyDownEvent += (sender, e) =>
				{
					// Down from index 0 would select 1; rewritten to End, it selects the last of
					// three items, index 2.
					if (e.keyCode == (short)Keys.Down)
						e.keyCode = (short)Keys.End;
				};
				list.AddItem("one");
				list.AddItem("two");
				list.AddItem("three");
				list.ListIndex = 0;
				Ui.Send(Ui.Inner<ListBox>(list), Ui.WM_KEYDOWN, (int)Keys.Down);
				Assert.Equal(2, list.ListIndex);
			}
		}

		private static object DefaultOf(Type type)
		{
			// A ref parameter needs a value of its element type.
			if (type.IsByRef)
				type = type.GetElementType();
			return type.IsValueType ? Activator.CreateInstance(type) : null;
		}

		private static void AssertNotAttached(Action member)
		{
			// Reflection wraps whatever the member throws, so the inner exception is the one
			// checked.
			TargetInvocationException thrown = Assert.Throws<TargetInvocationException>(member);
			Assert.IsType<LibAxHost.InvalidActiveXStateException>(thrown.InnerException);
		}
	}
}
