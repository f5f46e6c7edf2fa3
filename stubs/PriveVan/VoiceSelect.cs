// Stand-in for the OCX's voice selection, built on a Windows Forms ComboBox: items set by index
// with a piece of data each, the selected item's text and data, OnChange when the selection
// changes and OnClick on a click. Titles and edit placement are only kept.
namespace PriveVan
{
	using System;
	using System.Collections.Generic;
	using System.Drawing;
	using System.Runtime.InteropServices;
	using System.Runtime.InteropServices.ComTypes;
	using System.Windows.Forms;

	[Guid("f6939b51-651a-11d3-8515-004005372344")]
	public class VoiceSelect : ComboBox, _VoiceSelect, IConnectionPointContainer
	{
		private readonly ConnectionPoint<__VoiceSelect> events = new ConnectionPoint<__VoiceSelect>();
		private readonly List<string> itemData = new List<string>();

		public string VTitle { get; set; }
		public bool AokMode { get; set; }
		public string Title { get; set; }
		public TitleStyleTypeSel TitleStyle { get; set; }
		public int EditLeft { get; set; }
		public bool AutoEditLeft { get; set; }
		stdole.StdFont _VoiceSelect.Font { get; set; }

		uint _VoiceSelect.BackColor
		{
			get { return (uint)ColorTranslator.ToOle(BackColor); }
			set { BackColor = ColorTranslator.FromOle((int)value); }
		}

		uint _VoiceSelect.ForeColor
		{
			get { return (uint)ColorTranslator.ToOle(ForeColor); }
			set { ForeColor = ColorTranslator.FromOle((int)value); }
		}

		public short SelectIndex
		{
			get { return (short)SelectedIndex; }
			set { SelectedIndex = value; }
		}

		// The number of items: a smaller number drops the items past it, a larger one adds empty ones.
		public short ItemMax
		{
			get { return (short)Items.Count; }
			set
			{
				while (Items.Count > value)
				{
					Items.RemoveAt(value);
					itemData.RemoveAt(value);
				}
				while (Items.Count < value)
				{
					Items.Add("");
					itemData.Add("");
				}
			}
		}

		public string ItemText
		{
			get { return SelectedIndex < 0 ? "" : (string)Items[SelectedIndex]; }
			set { Items[SelectedIndex] = value; }
		}

		public string ItemData
		{
			get { return SelectedIndex < 0 ? "" : itemData[SelectedIndex]; }
			set { itemData[SelectedIndex] = value; }
		}

		public void SetItem(ref short sIndex, ref string sText, ref short sData)
		{
			ItemMax = Math.Max(ItemMax, (short)(sIndex + 1));
			Items[sIndex] = sText;
			itemData[sIndex] = sData.ToString();
		}

		public void Clear()
		{
			Items.Clear();
			itemData.Clear();
		}

		protected override void OnSelectedIndexChanged(EventArgs e)
		{
			base.OnSelectedIndexChanged(e);
			events.Raise(sink => sink.OnChange());
		}

		protected override void OnClick(EventArgs e)
		{
			base.OnClick(e);
			events.Raise(sink => sink.OnClick());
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
