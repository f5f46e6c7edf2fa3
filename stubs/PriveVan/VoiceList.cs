// Stand-in for the OCX's voice list, built on a Windows Forms ListBox: items with an int of item
// data each, the selection as ListIndex, and key, click, double-click and Enter events from its
// own input. The voice title is only kept.
namespace PriveVan
{
	using System;
	using System.Collections.Generic;
	using System.Drawing;
	using System.Reflection;
	using System.Runtime.InteropServices;
	using System.Runtime.InteropServices.ComTypes;
	using System.Windows.Forms;

	[Guid("f6939b4c-651a-11d3-8515-004005372344")]
	public class VoiceList : ListBox, _VoiceList, IConnectionPointContainer
	{
		private readonly ConnectionPoint<__VoiceList> events = new ConnectionPoint<__VoiceList>();
		private readonly List<int> itemData = new List<int>();

		public string VTitle { get; set; }
		public bool AokMode { get; set; }
		stdole.StdFont _VoiceList.Font { get; set; }

		uint _VoiceList.BackColor
		{
			get { return (uint)ColorTranslator.ToOle(BackColor); }
			set { BackColor = ColorTranslator.FromOle((int)value); }
		}

		public short ListCount
		{
			get { return (short)Items.Count; }
		}

		public short ListIndex
		{
			get { return (short)SelectedIndex; }
			set { SelectedIndex = value; }
		}

		public void AddItem(string item, [Optional] object index)
		{
			if (index == null || index == Missing.Value)
				index = Items.Add(item);
			else
				Items.Insert(Convert.ToInt32(index), item);
			itemData.Insert(Convert.ToInt32(index), 0);
		}

		public void Clear()
		{
			Items.Clear();
			itemData.Clear();
		}

		public void RemoveItem(short index)
		{
			Items.RemoveAt(index);
			itemData.RemoveAt(index);
		}

		public string get_List(short index)
		{
			return (string)Items[index];
		}

		public void set_List(short index, string param0)
		{
			Items[index] = param0;
		}

		public int get_ItemData(short index)
		{
			return itemData[index];
		}

		public void set_ItemData(short index, int param0)
		{
			itemData[index] = param0;
		}

		protected override void WndProc(ref Message m)
		{
			KeyMessage key = KeyMessage.From(m);
			if (key != null)
				key.Raise(events.Sinks, (sink, k) => sink.KeyPress(ref k.Key), (sink, k) => sink.KeyDown(ref k.Key, ref k.Shift), (sink, k) => sink.KeyUp(ref k.Key, ref k.Shift));
			if (key == null || key.Apply(ref m))
				base.WndProc(ref m);
			if (key != null && m.Msg == KeyMessage.WM_KEYDOWN && key.Key == (short)Keys.Enter)
				events.Raise(sink => sink.EnterDown());
		}

		protected override void OnClick(EventArgs e)
		{
			base.OnClick(e);
			events.Raise(sink => sink.Click());
		}

		protected override void OnDoubleClick(EventArgs e)
		{
			base.OnDoubleClick(e);
			events.Raise(sink => sink.DblClick());
		}

		public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
		{
			events.Find(ref riid, out ppCP);
		}

		/// <summary>
		/// Throws here, whereas a COM connection-point container returns an enumerator over its
		/// connection points; sinks can only be advised through FindConnectionPoint with the
		/// __VoiceList IID.
		/// </summary>
		public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
		{
			throw new NotImplementedException();
		}
	}
}
