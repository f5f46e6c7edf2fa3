// Stand-in for the OCX's voice button, built on a Windows Forms Button: Caption is its text, a
// click raises Click; the voice-guide settings are only kept.
namespace PriveVan
{
	using System;
	using System.Runtime.InteropServices;
	using System.Runtime.InteropServices.ComTypes;
	using System.Windows.Forms;

	[Guid("f6939b44-651a-11d3-8515-004005372344")]
	public class VoiceButton : Button, _VoiceButton, IConnectionPointContainer
	{
		private readonly ConnectionPoint<__VoiceButton> events = new ConnectionPoint<__VoiceButton>();

		public bool AokMode { get; set; }
		public bool Default { get; set; }
		public GuideStyleTypePB GuideStyle { get; set; }
		public string VCaption { get; set; }
		stdole.StdFont _VoiceButton.Font { get; set; }

		public string Caption
		{
			get { return Text; }
			set { Text = value; }
		}

		protected override void OnClick(EventArgs e)
		{
			base.OnClick(e);
			events.Raise(sink => sink.Click());
		}

		public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
		{
			events.Find(ref riid, out ppCP);
		}

		public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
		{
			throw new NotImplementedException();
		}
	}
}
