// Stand-in for the OCX's interop assembly PriveVan, which cannot be had here: the interfaces and
// enums that src/ uses, with the members src/ calls, written from those callers alone.
namespace PriveVan
{
	using System.Runtime.InteropServices;

	/// <summary>
	/// These enums declare no members, unlike imported enums, which carry the type library's named
	/// values; a value can only come from casting a number, as the tests do.
	/// </summary>
	public enum GuideStyleTypePB { }
	public enum GuideStyleType { }
	public enum TitleStyleTypeSel { }
	public enum TitleStyleType { }
	public enum VoiceModeType { }
	public enum VoiceMode { }
	public enum ApplicationAction { }
	public enum BeepType { }
	public enum MachinType { }

	/// <summary>
	/// Unlike an interop assembly's interfaces, these carry no ComImport or Guid attribute, so
	/// typeof(T).GUID, which ConnectionPoint matches IIDs against, is one the runtime gives them,
	/// not a type library's.
	/// </summary>
	public interface _VoiceButton
	{
		bool AokMode { get; set; }
		string Caption { get; set; }
		stdole.StdFont Font { get; set; }
		bool Default { get; set; }
		GuideStyleTypePB GuideStyle { get; set; }
		string VCaption { get; set; }
		bool Enabled { get; set; }
	}

	public interface __VoiceButton
	{
		void Click();
	}

	public interface _VoiceCheck
	{
		bool Check { get; set; }
		GuideStyleType GuideStyle { get; set; }
		stdole.StdFont Font { get; set; }
		string Caption { get; set; }
		bool Enabled { get; set; }
		bool AokMode { get; set; }
		object Value { get; set; }
		string CheckOnGuide { get; set; }
		string CheckOffGuide { get; set; }
	}

	public interface __VoiceCheck
	{
		void Click();
		void Change();
	}

	public interface _VoiceList
	{
		stdole.StdFont Font { get; set; }
		uint BackColor { get; set; }
		bool Enabled { get; set; }
		short ListCount { get; }
		short ListIndex { get; set; }
		string VTitle { get; set; }
		bool AokMode { get; set; }
		bool Sorted { get; }
		void AddItem(string item, [Optional] object index);
		void Clear();
		string get_List(short index);
		void set_List(short index, string param0);
		int get_ItemData(short index);
		void set_ItemData(short index, int param0);
		void RemoveItem(short index);
	}

	public interface __VoiceList
	{
		void KeyPress(ref short keyAscii);
		void KeyUp(ref short keyCode, ref short shift);
		void KeyDown(ref short keyCode, ref short shift);
		void DblClick();
		void Click();
		void EnterDown();
	}

	public interface _VoiceSelect
	{
		string VTitle { get; set; }
		stdole.StdFont Font { get; set; }
		uint BackColor { get; set; }
		bool Enabled { get; set; }
		bool AokMode { get; set; }
		string Title { get; set; }
		TitleStyleTypeSel TitleStyle { get; set; }
		int EditLeft { get; set; }
		bool AutoEditLeft { get; set; }
		uint ForeColor { get; set; }
		short SelectIndex { get; set; }
		string ItemText { get; set; }
		string ItemData { get; set; }
		short ItemMax { get; set; }
		void SetItem(ref short sIndex, ref string sText, ref short sData);
		void Clear();
	}

	public interface __VoiceSelect
	{
		void OnClick();
		void OnChange();
	}

	public interface _VoiceEdit
	{
		string VTitle { get; set; }
		VoiceModeType VoiceMode { get; set; }
		bool HomePosition { get; set; }
		string Text { get; set; }
		bool Locked { get; set; }
		stdole.StdFont Font { get; set; }
		uint BackColor { get; set; }
		bool Enabled { get; set; }
		bool AokMode { get; set; }
		string Title { get; set; }
		TitleStyleType TitleStyle { get; set; }
		int EditLeft { get; set; }
		bool AutoEditLeft { get; set; }
	}

	public interface __VoiceEdit
	{
		void KeyPress(ref short keyAscii);
		void KeyUp(ref short keyCode, ref short shift);
		void KeyDown(ref short keyCode, ref short shift);
		void Click();
		void Change();
	}

	public interface _Voice
	{
		bool Busy { get; set; }
		void Go(ref string str, ref VoiceMode mode);
		void Cancel();
		void Pause();
		void Active();
		void GuideCancel(ref ApplicationAction mode);
		object BusyWait();
		void Beep(ref int beepTime, ref BeepType beepTone, ref MachinType machine);
		void VoiceOn();
		void VoiceOff();
	}

	public interface __Voice
	{
	}
}
