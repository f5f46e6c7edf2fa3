// Stand-in for the OCX's voice check box, built on a Windows Forms CheckBox: Check is its state,
// Caption its text; a click raises Click and each change of state Change. The rest is only kept.
namespace PriveVan
{
	using System;
	using System.Runtime.InteropServices;
	using System.Runtime.InteropServices.ComTypes;
	using System.Windows.Forms;

	[Guid("f6939b48-651a-11d3-8515-004005372344")]
	public class VoiceCheck : CheckBox, _VoiceCheck, IConnectionPointContainer
	{
		private readonly ConnectionPoint<__VoiceCheck> events = new ConnectionPoint<__VoiceCheck>();

		public GuideStyleType GuideStyle { get; set; }
		public bool AokMode { get; set; }
		public object Value { get; set; }
		public string CheckOnGuide { get; set; }
		public string CheckOffGuide { get; set; }
		stdole.StdFont _VoiceCheck.Font { get; set; }

		public bool Check
		{
			get { return Checked; }
			set { Checked = value; }
		}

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

		protected override void OnCheckedChanged(EventArgs e)
		{
			base.OnCheckedChanged(e);
			events.Raise(sink => sink.Change());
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
