// Stand-in for the ActiveX side of System.Windows.Forms.AxHost. Mono's Windows Forms has no ActiveX
// and there is no COM here, so this class, compiled into AxPriveVan under the same name, takes the
// place of Mono's. It does what a container does: when its window is created it creates the control
// whose class carries the CLSID as its [Guid], shows it inside itself and connects its events
// through the COM connection-point contract.
using System;
using System.Drawing;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace System.Windows.Forms
{
	public abstract class AxHost : Control
	{
		private readonly Guid clsid;
		private object ocx;

		protected AxHost(string clsid)
		{
			this.clsid = new Guid(clsid);
		}

		[AttributeUsage(AttributeTargets.Class, Inherited = false)]
		public sealed class ClsidAttribute : Attribute
		{
			public ClsidAttribute(string clsid)
			{
			}
		}

		public enum ActiveXInvokeKind
		{
			MethodInvoke,
			PropertyGet,
			PropertySet
		}

		public class InvalidActiveXStateException : Exception
		{
			public InvalidActiveXStateException(string name, ActiveXInvokeKind kind)
				: base(kind + " of " + name + " needs the ActiveX control, which is not attached.")
			{
			}
		}

		public class ConnectionPointCookie
		{
			private IConnectionPoint connectionPoint;
			private int cookie;

			public ConnectionPointCookie(object source, object sink, Type eventInterface)
			{
				Guid iid = eventInterface.GUID;
				((IConnectionPointContainer)source).FindConnectionPoint(ref iid, out connectionPoint);
				connectionPoint.Advise(sink, out cookie);
			}

			public void Disconnect()
			{
				if (connectionPoint != null)
				{
					connectionPoint.Unadvise(cookie);
					connectionPoint = null;
				}
			}
		}

		protected virtual void AttachInterfaces()
		{
		}

		protected virtual void CreateSink()
		{
		}

		protected virtual void DetachSink()
		{
		}

		public object GetOcx()
		{
			return ocx;
		}

		protected bool PropsValid()
		{
			return ocx != null;
		}

		protected override void OnHandleCreated(EventArgs e)
		{
			base.OnHandleCreated(e);
			if (ocx != null)
				return;
			ocx = Activator.CreateInstance(FindClass());
			Control control = ocx as Control;
			if (control != null)
			{
				control.Dock = DockStyle.Fill;
				Controls.Add(control);
			}
			AttachInterfaces();
			CreateSink();
			// A container hands the control its ambient font: the one the host holds.
			Font = base.Font;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && ocx != null)
			{
				DetachSink();
				ocx = null;
			}
			base.Dispose(disposing);
		}

		// The class registered for the CLSID: the library's own references are loaded, as COM's
		// registry would load the server, then the loaded assemblies are searched.
		private Type FindClass()
		{
			foreach (AssemblyName name in typeof(AxHost).Assembly.GetReferencedAssemblies())
				Assembly.Load(name);
			foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
			{
				if (assembly.GlobalAssemblyCache || assembly.IsDynamic)
					continue;
				Type[] types;
				try
				{
					types = assembly.GetTypes();
				}
				catch (ReflectionTypeLoadException)
				{
					continue;
				}
				foreach (Type type in types)
					if (type.IsClass && type.IsDefined(typeof(GuidAttribute), false) && type.GUID == clsid)
						return type;
			}
			throw new COMException("Class not registered: " + clsid.ToString("B"), unchecked((int)0x80040154));
		}

		protected static Color GetColorFromOleColor(uint color)
		{
			return ColorTranslator.FromOle((int)color);
		}

		protected static uint GetOleColorFromColor(Color color)
		{
			return (uint)ColorTranslator.ToOle(color);
		}

		protected static object GetIFontFromFont(Font font)
		{
			if (font == null)
				return null;
			OleFont ole = new OleFont();
			ole.Name = font.Name;
			ole.Size = (decimal)font.SizeInPoints;
			ole.Bold = font.Bold;
			ole.Italic = font.Italic;
			ole.Underline = font.Underline;
			ole.Strikethrough = font.Strikeout;
			return ole;
		}

		protected static Font GetFontFromIFont(object font)
		{
			if (font == null)
				return null;
			stdole.Font ole = (stdole.Font)font;
			FontStyle style = FontStyle.Regular;
			if (ole.Bold)
				style |= FontStyle.Bold;
			if (ole.Italic)
				style |= FontStyle.Italic;
			if (ole.Underline)
				style |= FontStyle.Underline;
			if (ole.Strikethrough)
				style |= FontStyle.Strikeout;
			return new Font(ole.Name, (float)ole.Size, style, GraphicsUnit.Point);
		}

		// The OLE font object a control's Font property holds.
		private sealed class OleFont : stdole.StdFont
		{
			public string Name { get; set; }
			public decimal Size { get; set; }
			public bool Bold { get; set; }
			public bool Italic { get; set; }
			public bool Underline { get; set; }
			public bool Strikethrough { get; set; }
			public short Weight { get; set; }
			public short Charset { get; set; }
			// Nothing here listens for a font's changes.
			public event stdole.FontEvents_FontChangedEventHandler FontChanged { add { } remove { } }
		}
	}
}
