// Stand-in: a plain replacement for the native detail-view control and for the runtime's part in
// joining its events, which only Windows' COM runtime serves. It is not the control.
namespace FWDETAILVIEWLib.Stubs
{
	/// <summary>
	/// Stands in for the control in three parts: its connection points, one for each of its source
	/// interfaces; the runtime's part, which creates the event provider that an _Event interface's
	/// [ComEventInterface] names; and the control's part, the advised sinks for a caller to call as
	/// the control would.
	/// </summary>
	public sealed class StandInControl : System.Runtime.InteropServices.ComTypes.IConnectionPointContainer
	{
		private readonly System.Collections.Generic.Dictionary<System.Guid, StandInConnectionPoint> m_ConnectionPoints = new System.Collections.Generic.Dictionary<System.Guid, StandInConnectionPoint>();
		private readonly System.Collections.Generic.Dictionary<System.Type, object> m_EventProviders = new System.Collections.Generic.Dictionary<System.Type, object>();

		public StandInControl()
		{
			foreach(System.Type source in new System.Type[] {typeof(IFwDetailViewData), typeof(IFwGetElementSymbList), typeof(IFwStringStore)})
			{
				m_ConnectionPoints.Add(source.GUID, new StandInConnectionPoint());
			}
		}

		/// <summary>
		/// The connection point of the source interface whose IID is riid.
		/// </summary>
		public void FindConnectionPoint(ref System.Guid riid, out System.Runtime.InteropServices.ComTypes.IConnectionPoint ppCP)
		{
			StandInConnectionPoint point;
			if(!m_ConnectionPoints.TryGetValue(riid, out point))
			{
				throw new System.Runtime.InteropServices.COMException("The control has no connection point for this interface.", StandInConnectionPoint.CONNECT_E_NOCONNECTION);
			}
			ppCP = point;
		}

		public void EnumConnectionPoints(out System.Runtime.InteropServices.ComTypes.IEnumConnectionPoints ppEnum)
		{
			throw new System.NotSupportedException();
		}

		/// <summary>
		/// The runtime's part: the provider that TEvent's [ComEventInterface] names, created with
		/// this control the first time it is asked for and the same one after that.
		/// </summary>
		public TEvent EventProvider<TEvent>() where TEvent : class
		{
			object provider;
			if(!m_EventProviders.TryGetValue(typeof(TEvent), out provider))
			{
				System.Runtime.InteropServices.ComEventInterfaceAttribute join = (System.Runtime.InteropServices.ComEventInterfaceAttribute) System.Attribute.GetCustomAttribute(typeof(TEvent), typeof(System.Runtime.InteropServices.ComEventInterfaceAttribute));
				if(join == null)
				{
					throw new System.ArgumentException(typeof(TEvent).FullName + " is not an event interface.");
				}
				provider = System.Activator.CreateInstance(join.EventProvider, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new object[] {this}, null);
				m_EventProviders.Add(typeof(TEvent), provider);
			}
			return (TEvent) provider;
		}

		/// <summary>
		/// The control's part: the sinks advised on TSource's connection point, in the order they
		/// were advised.
		/// </summary>
		public TSource[] Sinks<TSource>() where TSource : class
		{
			return System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Cast<TSource>(m_ConnectionPoints[typeof(TSource).GUID].Sinks));
		}
	}
}
