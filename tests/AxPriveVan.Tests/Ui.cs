/*
 * Each control is stacked 60 pixels below the previous one on a new Form. Messages are delivered
 * by invoking the protected WndProc through reflection, so each is handled synchronously before
 * Send returns. Test parallelization is off for the assembly, so tests that show Forms run one at
 * a time.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AxPriveVan.Tests
{
	// Puts controls on a shown Form and gives input to the stand-in control inside a wrapper, as
	// the windowing system would: through its window messages.
	static class Ui
	{
		public const int WM_KEYDOWN = 0x0100, WM_KEYUP = 0x0101, WM_CHAR = 0x0102;
		public const int WM_LBUTTONDOWN = 0x0201, WM_LBUTTONUP = 0x0202, WM_LBUTTONDBLCLK = 0x0203;

		public static Form Show(params Control[] controls)
		{
			Form form = new Form();
			int top = 0;
			foreach (Control control in controls)
			{
				control.SetBounds(0, top, 200, 60);
				top += 60;
				form.Controls.Add(control);
			}
			form.Show();
			// This processes pending messages after Show, before the test uses the form.
			Application.DoEvents();
			return form;
		}

		public static T Inner<T>(Control wrapper) where T : Control
		{
			// The wrapper must hold exactly one child, of type T, or the test fails.
			return Assert.IsAssignableFrom<T>(Assert.Single(wrapper.Controls));
		}

		public static void Send(Control control, int msg, int wParam, int lParam = 0)
		{
			// Reading Handle creates the window if it does not exist yet.
			object[] args = { Message.Create(control.Handle, msg, (IntPtr)wParam, (IntPtr)lParam) };
			typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, args);
		}

		public static void Click(Control control)
		{
			// lParam puts y in the high word and x in the low word, so the click lands at (5, 5).
			// wParam 1 marks the left button as down.
			Send(control, WM_LBUTTONDOWN, 1, (5 << 16) | 5);
			Send(control, WM_LBUTTONUP, 0, (5 << 16) | 5);
		}

		public static void Type(Control control, char key)
		{
			// Key down and up carry the virtual-key code, which for letters is the uppercase code.
			// WM_CHAR carries the character itself, so 'a' sends 0x41, then 0x61.
			Send(control, WM_KEYDOWN, char.ToUpperInvariant(key));
			Send(control, WM_CHAR, key);
			Send(control, WM_KEYUP, char.ToUpperInvariant(key));
		}

		/// <summary>
		/// The fonts are compared only by name, size in points and style.
		/// </summary>
		public static void AssertFont(Font expected, Font actual)
		{
			Assert.Equal(expected.Name, actual.Name);
			Assert.Equal(expected.SizeInPoints, actual.SizeInPoints);
			Assert.Equal(expected.Style, actual.Style);
		}
	}
}
