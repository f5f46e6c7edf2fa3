// Part of the stand-in for the OCX (see PriveVan.cs): the connection point through which a
// control hands its events to the sinks advised on its event interface T.
namespace PriveVan
{
	using System;
	using System.Collections.Generic;
	using System.Runtime.InteropServices;
	using System.Runtime.InteropServices.ComTypes;

	public class ConnectionPoint<T> : IConnectionPoint where T : class
	{
		private readonly Dictionary<int, T> sinks = new Dictionary<int, T>();
		private int lastCookie;

		// IConnectionPointContainer.FindConnectionPoint of a control with this one event interface.
		public void Find(ref Guid riid, out IConnectionPoint ppCP)
		{
			if (riid != typeof(T).GUID)
				throw new COMException("No connection point for " + riid, unchecked((int)0x80040200));
			ppCP = this;
		}

		public List<T> Sinks
		{
			get { return new List<T>(sinks.Values); }
		}

		public void Raise(Action<T> call)
		{
			foreach (T sink in Sinks)
				call(sink);
		}

		public void Advise(object pUnkSink, out int pdwCookie)
		{
			T sink = pUnkSink as T;
			if (sink == null)
				throw new InvalidCastException("The sink does not implement " + typeof(T).Name);
			pdwCookie = ++lastCookie;
			sinks.Add(pdwCookie, sink);
		}

		public void Unadvise(int dwCookie)
		{
			sinks.Remove(dwCookie);
		}

		public void GetConnectionInterface(out Guid pIID)
		{
			throw new NotImplementedException();
		}

		public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
		{
			throw new NotImplementedException();
		}

		public void EnumConnections(out IEnumConnections ppEnum)
		{
			throw new NotImplementedException();
		}
	}
}
