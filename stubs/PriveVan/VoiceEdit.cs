// Stand-in for the OCX's voice edit box, built on a Windows Forms TextBox: its text, Locked as
// read-only, key, click and change events from its own input. Voice and title settings are only
// kept.
namespace PriveVan
{
	using System;
	using System.Drawing;
	using System.Runtime.InteropServices;
	using System.Runtime.InteropServices.ComTypes;
	using System.Windows.Forms;

	[Guid("f6939b63-651a-11d3-8515-004005372344")]
	public class VoiceEdit : TextBox, _VoiceEdit, IConnectionPointContainer
	{
		private readonly ConnectionPoint<__VoiceEdit> events = new ConnectionPoint<__VoiceEdit>();

		public string VTitle { get; set; }
		public VoiceModeType VoiceMode { get; set; }
		public bool HomePosition { get; set; }
		public bool AokMode { get; set; }
		public string Title { get; set; }
		public TitleStyleType TitleStyle { get; set; }
		public int EditLeft { get; set; }
		public bool AutoEditLeft { get; set; }
		stdole.StdFont _VoiceEdit.Font { get; set; }

		uint _VoiceEdit.BackColor
		{
			get { return (uint)ColorTranslator.ToOle(BackColor); }
			set { BackColor = ColorTranslator.FromOle((int)value); }
		}

		public bool Locked
		{
			get { return ReadOnly; }
			set { ReadOnly = value; }
		}

		protected override void WndProc(ref Message m)
		{
			KeyMessage key = KeyMessage.From(m);
			if (key != null)
				key.Raise(events.Sinks, (sink, k) => sink.KeyPress(ref k.Key), (sink, k) => sink.KeyDown(ref k.Key, ref k.Shift), (sink, k) => sink.KeyUp(ref k.Key, ref k.Shift));
			if (key == null || key.Apply(ref m))
				base.WndProc(ref m);
		}

		protected override void OnClick(EventArgs e)
		{
			base.OnClick(e);
			events.Raise(sink => sink.Click());
		}

		protected override void OnTextChanged(EventArgs e)
		{
			base.OnTextChanged(e);
			events.Raise(sink => sink.Change());
		}

		public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
		{
			events.Find(ref riid, out ppCP);
		}

		/// <summary>
		/// Throws here, whereas a COM connection-point container returns an enumerator over its
		/// connection points; events are reached only through FindConnectionPoint.
		/// </summary>
		public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
		{
			throw new NotImplementedException();
		}
	}
}
