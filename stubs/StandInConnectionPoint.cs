// Stand-in: a connection point of the stand-in control (see StandInControl.cs), not the native one.
namespace FWDETAILVIEWLib.Stubs
{
	/// <summary>
	/// One connection point of the stand-in control. Advise keeps the sink under a new cookie and
	/// Unadvise drops it; cookies grow, so the sinks come back in the order they were advised.
	/// </summary>
	internal sealed class StandInConnectionPoint : System.Runtime.InteropServices.ComTypes.IConnectionPoint
	{
		/// <summary>
		/// HRESULT of a cookie under which no sink is advised.
		/// </summary>
		internal const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);

		private readonly System.Collections.Generic.SortedDictionary<int, object> m_Sinks = new System.Collections.Generic.SortedDictionary<int, object>();
		private int m_LastCookie;

		internal System.Collections.Generic.IEnumerable<object> Sinks
		{
			get { return m_Sinks.Values; }
		}

		public void Advise(object pUnkSink, out int pdwCookie)
		{
			pdwCookie = ++m_LastCookie;
			m_Sinks.Add(pdwCookie, pUnkSink);
		}

		public void Unadvise(int dwCookie)
		{
			if(!m_Sinks.Remove(dwCookie))
			{
				throw new System.Runtime.InteropServices.COMException("No sink is advised under this cookie.", CONNECT_E_NOCONNECTION);
			}
		}

		public void GetConnectionInterface(out System.Guid pIID)
		{
			throw new System.NotSupportedException();
		}

		public void GetConnectionPointContainer(out System.Runtime.InteropServices.ComTypes.IConnectionPointContainer ppCPC)
		{
			throw new System.NotSupportedException();
		}

		public void EnumConnections(out System.Runtime.InteropServices.ComTypes.IEnumConnections ppEnum)
		{
			throw new System.NotSupportedException();
		}
	}
}
