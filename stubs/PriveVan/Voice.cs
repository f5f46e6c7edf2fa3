// Stand-in for the OCX's speech device, which cannot be had here: Go writes the text it would
// speak, and Beep the beep, as a line on standard output.
namespace PriveVan
{
	using System;
	using System.Collections.Generic;
	using System.Runtime.InteropServices;

	[Guid("f6939b57-651a-11d3-8515-004005372344")]
	public class Voice : _Voice
	{
		private readonly List<string> held = new List<string>();
		private bool busy;
		private bool paused;
		private bool silent;

		// True while text is held, or once set.
		public bool Busy
		{
			get { return busy || held.Count > 0; }
			set { busy = value; }
		}

		public void Go(ref string str, ref VoiceMode mode)
		{
			if (silent)
				return;
			if (paused)
				held.Add(str);
			else
				Console.WriteLine("Voice: " + str);
		}

		public void Beep(ref int beepTime, ref BeepType beepTone, ref MachinType machine)
		{
			Console.WriteLine("Beep: time " + beepTime + ", tone " + (int)beepTone + ", machine " + (int)machine);
		}

		public void Pause()
		{
			paused = true;
		}

		public void Active()
		{
			paused = false;
			foreach (string text in held)
				Console.WriteLine("Voice: " + text);
			held.Clear();
		}

		public void Cancel()
		{
			held.Clear();
		}

		public void GuideCancel(ref ApplicationAction mode)
		{
			held.Clear();
		}

		public object BusyWait()
		{
			return Busy;
		}

		public void VoiceOn()
		{
			silent = false;
		}

		public void VoiceOff()
		{
			silent = true;
		}
	}
}
