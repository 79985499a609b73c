/*
 * Bridges COM connection-point callbacks to .NET delegates for three outgoing interfaces:
 * IFwStringStore, IFwGetElementSymbList and IFwDetailViewData. Each event provider wraps an object
 * cast to IConnectionPointContainer, and its first add_ call looks up the connection point for the
 * sink interface's GUID and creates a helper list. Every add_ creates a fresh sink helper holding
 * one delegate, advises it on the connection point and keeps it with its cookie; the component
 * then calls the helper's interface methods, which forward to that delegate. A remove_ unadvises
 * the first helper whose delegate equals the handler, and removing the last helper releases the
 * connection point so a later add_ starts over. Every add_ and remove_ body runs while holding a
 * lock on the provider instance.
 */
namespace FWDETAILVIEWLib
{
	/// <summary>
	/// Summary description for IFwStringStore_SinkHelper.
	/// </summary>
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
	public sealed class IFwStringStore_SinkHelper : IFwStringStore
	{
		/// <summary>
		/// Set by add_GetString only after Advise has returned; while it is null, GetString answers
		/// with a null string.
		/// </summary>
		public IFwStringStore_GetStringEventHandler m_GetStringDelegate;
		/// <summary>
		/// Public so Advise can write the cookie straight into it through its out parameter;
		/// remove_GetString hands the same value back to Unadvise.
		/// </summary>
		public int m_dwCookie;


		/// <summary>
		/// Called by the component through the connection point. With no delegate set, pStr
		/// comes back null.
		/// </summary>
		public void GetString(uint nStringID, ushort langid,out string pStr)
		{
			// C# requires an out parameter to be assigned on every path, so the null default
			// covers the no-handler case before the delegate gets a chance to overwrite it.
			pStr = null;
			if(m_GetStringDelegate != null) 
			{
				// The handler's out parameter is bound to the helper's own, so the handler must
				// assign it before returning.
				m_GetStringDelegate(nStringID, langid,out pStr);
			}

		}
		/// <summary>
		/// Internal, so code outside this assembly cannot create helpers; cookie and delegate stay
		/// empty until add_GetString fills them.
		/// </summary>
		internal IFwStringStore_SinkHelper()
		{
			m_dwCookie = 0;
			m_GetStringDelegate = null;
		}
	}
	internal sealed partial class IFwStringStore_EventProvider : IFwStringStore_Event, System.IDisposable
	{
		/// <summary>
		/// Set once by the constructor; Init asks it for the connection point of the sink
		/// interface.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// One helper per successful add, in add order; null before the first add and again after
		/// the last helper is removed.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;

		/// <summary>
		/// Null means not yet looked up or already released; add_GetString tests it to decide
		/// whether Init must run.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;


		/// <summary>
		/// Called only under the provider's lock; the lookup key is the GUID of the sink interface,
		/// so the container returns the point that calls IFwStringStore sinks.
		/// </summary>
		private void Init()
		{
			System.Guid iid = typeof(IFwStringStore).GUID;
			m_ConnectionPointContainer.FindConnectionPoint(ref iid, out m_ConnectionPoint);
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}
		public void add_GetString(IFwStringStore_GetStringEventHandler handler)
		{
			// Monitor on the provider itself; the finally block frees the lock even when Init or
			// Advise throws.
			System.Threading.Monitor.Enter(this);
			try
			{
				if(m_ConnectionPoint == null) 
				{
					Init();
				}
				IFwStringStore_SinkHelper helper = new IFwStringStore_SinkHelper();

				// Each add registers its own helper with the connection point, so one handler
				// added twice receives each callback twice. Advise runs before the helper is
				// stored; if it throws, nothing is added to the list.
				// The cookie from Advise is kept on the helper, because Unadvise needs this exact
				// value when the handler is removed.
				m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
				// Until this assignment the helper answers GetString with null.
				helper.m_GetStringDelegate = handler;

				m_aEventSinkHelpers.Add(helper);

			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}

		}
		/// <summary>
		/// Undoes one add_GetString: finds a helper carrying an equal delegate, drops it from the
		/// list and unadvises it by its cookie.
		/// </summary>
		public void remove_GetString(IFwStringStore_GetStringEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				// Null when nothing was added yet or the last helper is gone; the call then does
				// nothing, including for a handler that was never added.
				if(m_aEventSinkHelpers != null) 
				{
					// Count is taken before any removal; the loop breaks right after RemoveAt, so
					// shifted indices are never read.
					int iMax = m_aEventSinkHelpers.Count;

					
					for(int i=0;i<iMax;i++) 
					{
						IFwStringStore_SinkHelper helper = (IFwStringStore_SinkHelper) m_aEventSinkHelpers[i];
						// Delegate Equals compares target and method, so a separately created
						// delegate for the same method on the same object still matches. Only the
						// first match is removed, so a handler added twice needs two removes.
						if((helper.m_GetStringDelegate != null) && (helper.m_GetStringDelegate.Equals(handler)))
						{
							// The helper leaves the list before Unadvise is called with its saved
							// cookie.
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							// iMax is the count before removal, so 1 means the list is now empty.
							// Example: with one helper, the connection point is released and both
							// fields nulled, so the next add_GetString runs Init again; with three
							// helpers, two stay advised and the connection point is kept.
							if(iMax ==1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}		
		}

		#region IDisposable Members
		/// <summary>
		/// The cast throws InvalidCastException if pUnk does not implement
		/// IConnectionPointContainer; no connection point is looked up until the first add.
		/// </summary>
		public IFwStringStore_EventProvider(object pUnk)
		{
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) pUnk;
		}


		/// <summary>
		/// Runs the class's Finalize directly, then tells the garbage collector not to finalize
		/// this object, so that cleanup is not repeated later.
		/// </summary>
		public void Dispose()
		{
			Finalize();
			System.GC.SuppressFinalize(this);
		}

		#endregion
	}
	/// <summary>
	/// Summary description for IFwGetElementSymbList_SinkHelper.
	/// </summary>
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public sealed class IFwGetElementSymbList_SinkHelper : IFwGetElementSymbList
	{
		/// <summary>
		/// Filled by add_GetElement after Advise; while null, GetElement returns a null value and a
		/// zero status.
		/// </summary>
		public IFwGetElement_GetElementEventHandler m_GetElementDelegate;
		/// <summary>
		/// Written by Advise through its out parameter and read back by remove_GetElement for
		/// Unadvise.
		/// </summary>
		public int m_dwCookie;


		/// <summary>
		/// With no delegate set, pValue comes back null and Status 0.
		/// </summary>
		public void GetElement(int Index, out object pValue, out int Status)
		{
			// Both out parameters get defaults first because the compiler demands assignment on
			// every path, including the one without a handler.
			pValue = null;
			Status = 0;
			if(m_GetElementDelegate != null) 
			{
				// Both out parameters must be assigned by the handler; they flow back to the
				// component through the helper's own out parameters.
				m_GetElementDelegate(Index, out pValue, out Status);
			}

		}
		/// <summary>
		/// Internal constructor; the provider is the only shown caller and sets cookie and delegate
		/// right after.
		/// </summary>
		internal IFwGetElementSymbList_SinkHelper()
		{
			m_dwCookie = 0;
			m_GetElementDelegate = null;
		}
	}
	internal sealed partial class IFwGetElementSymbList_EventProvider : IFwGetElementSymbList_Event, System.IDisposable
	{
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Grows by one helper per add_GetElement and shrinks by one per matching remove; null
		/// whenever m_ConnectionPoint is null after a full teardown.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;

		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;


		/// <summary>
		/// Same lazy setup as the string store provider, keyed by the GUID of
		/// IFwGetElementSymbList.
		/// </summary>
		private void Init()
		{
			System.Guid iid = typeof(IFwGetElementSymbList).GUID;
			m_ConnectionPointContainer.FindConnectionPoint(ref iid, out m_ConnectionPoint);
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}
		/// <summary>
		/// Handlers are never merged into one multicast delegate; each gets its own advised helper
		/// and cookie, so the component sees one sink per handler.
		/// </summary>
		public void add_GetElement(IFwGetElement_GetElementEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if(m_ConnectionPoint == null) 
				{
					Init();
				}
				IFwGetElementSymbList_SinkHelper helper = new IFwGetElementSymbList_SinkHelper();

				// If Advise throws, the helper is never stored and the finally block still
				// releases the lock.
				m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
				helper.m_GetElementDelegate = handler;

				m_aEventSinkHelpers.Add(helper);

			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}

		}
		/// <summary>
		/// Matches by delegate equality, removes only the first equal helper and stops; an unknown
		/// handler leaves everything as it was.
		/// </summary>
		public void remove_GetElement(IFwGetElement_GetElementEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if(m_aEventSinkHelpers != null) 
				{
					int iMax = m_aEventSinkHelpers.Count;

					
					for(int i=0;i<iMax;i++) 
					{
						IFwGetElementSymbList_SinkHelper helper = (IFwGetElementSymbList_SinkHelper) m_aEventSinkHelpers[i];
						// Helpers whose delegate field is null are skipped by the first test, so
						// Equals is never called on null.
						if((helper.m_GetElementDelegate != null) && (helper.m_GetElementDelegate.Equals(handler)))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							// Count 1 before removal means the removed helper was the last; the
							// connection point is released and the next add_GetElement must find
							// it again.
							if(iMax ==1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}		
		}

		#region IDisposable Members
		/// <summary>
		/// Only stores the container; an object lacking IConnectionPointContainer fails here with
		/// InvalidCastException.
		/// </summary>
		public IFwGetElementSymbList_EventProvider(object pUnk)
		{
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) pUnk;
		}


		/// <summary>
		/// Same pattern as the other providers: explicit Finalize, then finalization suppressed so
		/// it does not run twice.
		/// </summary>
		public void Dispose()
		{
			Finalize();
			System.GC.SuppressFinalize(this);
		}

		#endregion
	}
	/// <summary>
	/// Summary description for IFwDetailViewData_SinkHelper.
	/// </summary>
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
	public sealed class IFwDetailViewData_SinkHelper : IFwDetailViewData
	{
		/// <summary>
		/// One field per method of IFwDetailViewData; a helper created by the provider gets exactly
		/// one of them set, by whichever add_ method created it.
		/// </summary>
		public IFwDetailViewData_GetSignalCntEventHandler m_GetSignalCntDelegate;
		public IFwDetailViewData_GetHeaderEventHandler m_GetHeaderDelegate;
		public IFwDetailViewData_GetHeaderNwListEventHandler m_GetHeaderNwListDelegate;
		public IFwDetailViewData_GetSignalEventHandler m_GetSignalDelegate;
		public IFwDetailViewData_ChangeDispAttrEventHandler m_ChangeDispAttrDelegate;
		public IFwDetailViewData_ChangeFilterEventHandler m_ChangeFilterDelegate;
		public IFwDetailViewData_GetHeaderStepListInitialStepEventHandler m_GetHeaderStepListInitialStepDelegate;
		public IFwDetailViewData_SetDetailAnalyzeModeEventHandler m_SetDetailAnalyzeModeDelegate;
		/// <summary>
		/// Shared by all eight events, because one helper is advised per added handler whatever its
		/// event.
		/// </summary>
		public int m_dwCookie;


		/// <summary>
		/// With no delegate the ref argument comes back exactly as the component passed it, unlike
		/// the out-based helpers, which reset their outputs.
		/// </summary>
		public void GetSignalCnt(ref int pSignalCnt)
		{
			if(m_GetSignalCntDelegate != null) 
			{
				m_GetSignalCntDelegate(ref pSignalCnt);
			}

		}
		/// <summary>
		/// Each advised helper implements all eight methods, but only the one whose delegate is set
		/// does anything; with a GetSignalCnt and a GetHeader handler added, the GetHeader helper
		/// leaves pSignalCnt untouched in GetSignalCnt.
		/// </summary>
		public void GetHeader(ref tagFwDiagHeader pDiagHeader)
		{
			if(m_GetHeaderDelegate != null) 
			{
				m_GetHeaderDelegate(ref pDiagHeader);
			}

		}
		public void GetHeaderNwList(ref object pVal)
		{
			if(m_GetHeaderNwListDelegate != null) 
			{
				m_GetHeaderNwListDelegate(ref pVal);
			}

		}
		/// <summary>
		/// Item is passed through unchanged; this helper does no range checking against the count
		/// reported by GetSignalCnt.
		/// </summary>
		public void GetSignal(int Item,ref tagFwDetailSignal pDetailSignal)
		{
			if(m_GetSignalDelegate != null) 
			{
				m_GetSignalDelegate(Item, ref pDetailSignal);
			}

		}
		/// <summary>
		/// Notification with no return value; a helper without this delegate simply ignores it.
		/// </summary>
		public void ChangeDispAttr(tagfwDetailDispMode DetailDispMode)
		{
			if(m_ChangeDispAttrDelegate != null) 
			{
				m_ChangeDispAttrDelegate(DetailDispMode);
			}

		}
		public void ChangeFilter(tagfwDetailSignalFilter DetailSignalFilter)
		{
			if(m_ChangeFilterDelegate != null) 
			{
				m_ChangeFilterDelegate(DetailSignalFilter);
			}

		}
		/// <summary>
		/// Forwards the ref VARIANT as it is; whatever the handler stores in pVal goes back to the
		/// component.
		/// </summary>
		public void GetHeaderStepListInitialStep(ref object pVal)
		{
			if(m_GetHeaderStepListInitialStepDelegate != null) 
			{
				m_GetHeaderStepListInitialStepDelegate(ref pVal);
			}

		}
		public void SetDetailAnalyzeMode(int iMode)
		{
			if(m_SetDetailAnalyzeModeDelegate != null) 
			{
				m_SetDetailAnalyzeModeDelegate(iMode);
			}

		}
		/// <summary>
		/// Every delegate starts null, so a new helper answers all eight methods as no-ops until
		/// its add_ method sets one.
		/// </summary>
		internal IFwDetailViewData_SinkHelper()
		{
			m_dwCookie = 0;
			m_GetSignalCntDelegate = null;
			m_GetHeaderDelegate = null;
			m_GetHeaderNwListDelegate = null;
			m_GetSignalDelegate = null;
			m_ChangeDispAttrDelegate = null;
			m_ChangeFilterDelegate = null;
			m_GetHeaderStepListInitialStepDelegate = null;
			m_SetDetailAnalyzeModeDelegate = null;
		}
	}
	internal sealed partial class IFwDetailViewData_EventProvider : IFwDetailViewData_Event, System.IDisposable
	{
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// One list for all eight events, so its count mixes helpers of every kind.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;

		/// <summary>
		/// One connection point serves all eight events; it exists while at least one handler of
		/// any kind is added.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;


		/// <summary>
		/// Whichever add_ method runs first performs this lookup; later adds of any event reuse the
		/// result.
		/// </summary>
		private void Init()
		{
			System.Guid iid = typeof(IFwDetailViewData).GUID;
			m_ConnectionPointContainer.FindConnectionPoint(ref iid, out m_ConnectionPoint);
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}
		/// <summary>
		/// Each add_ method differs only in which delegate field it fills on the new helper.
		/// </summary>
		public void add_GetSignalCnt(IFwDetailViewData_GetSignalCntEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if(m_ConnectionPoint == null) 
				{
					Init();
				}
				IFwDetailViewData_SinkHelper helper = new IFwDetailViewData_SinkHelper();

				// The cookie identifies this one helper to the connection point and is the only
				// key Unadvise accepts for it.
				m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
				helper.m_GetSignalCntDelegate = handler;

				m_aEventSinkHelpers.Add(helper);

			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}

		}
		/// <summary>
		/// Searches only helpers whose GetSignalCnt delegate is set; helpers for other events have
		/// null there and are skipped.
		/// </summary>
		public void remove_GetSignalCnt(IFwDetailViewData_GetSignalCntEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if(m_aEventSinkHelpers != null) 
				{
					int iMax = m_aEventSinkHelpers.Count;

					
					for(int i=0;i<iMax;i++) 
					{
						IFwDetailViewData_SinkHelper helper = (IFwDetailViewData_SinkHelper) m_aEventSinkHelpers[i];
						if((helper.m_GetSignalCntDelegate != null) && (helper.m_GetSignalCntDelegate.Equals(handler)))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							// The count includes helpers of every event. Example: removing a
							// GetSignalCnt handler while one GetHeader handler remains leaves one
							// helper, so the connection point stays; removing that GetHeader
							// handler afterwards tears it down.
							if(iMax ==1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}		
		}
		/// <summary>
		/// Adding the same GetHeader handler twice advises two helpers, so GetHeader calls reach it
		/// twice.
		/// </summary>
		public void add_GetHeader(IFwDetailViewData_GetHeaderEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if(m_ConnectionPoint == null) 
				{
					Init();
				}
				IFwDetailViewData_SinkHelper helper = new IFwDetailViewData_SinkHelper();

				m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
				helper.m_GetHeaderDelegate = handler;

				m_aEventSinkHelpers.Add(helper);

			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}

		}
		public void remove_GetHeader(IFwDetailViewData_GetHeaderEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if(m_aEventSinkHelpers != null) 
				{
					int iMax = m_aEventSinkHelpers.Count;

					
					for(int i=0;i<iMax;i++) 
					{
						IFwDetailViewData_SinkHelper helper = (IFwDetailViewData_SinkHelper) m_aEventSinkHelpers[i];
						// A delegate built for the same method and target compares equal here even
						// when it is a different instance.
						if((helper.m_GetHeaderDelegate != null) && (helper.m_GetHeaderDelegate.Equals(handler)))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if(iMax ==1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}		
		}
		/// <summary>
		/// Lazy Init means the connection point is looked up here if no other event handler is
		/// currently added.
		/// </summary>
		public void add_GetHeaderNwList(IFwDetailViewData_GetHeaderNwListEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if(m_ConnectionPoint == null) 
				{
					Init();
				}
				IFwDetailViewData_SinkHelper helper = new IFwDetailViewData_SinkHelper();

				m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
				helper.m_GetHeaderNwListDelegate = handler;

				m_aEventSinkHelpers.Add(helper);

			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}

		}
		public void remove_GetHeaderNwList(IFwDetailViewData_GetHeaderNwListEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if(m_aEventSinkHelpers != null) 
				{
					int iMax = m_aEventSinkHelpers.Count;

					
					for(int i=0;i<iMax;i++) 
					{
						IFwDetailViewData_SinkHelper helper = (IFwDetailViewData_SinkHelper) m_aEventSinkHelpers[i];
						// After a match, the loop ends at once; the captured count is never used
						// again with the shifted list.
						if((helper.m_GetHeaderNwListDelegate != null) && (helper.m_GetHeaderNwListDelegate.Equals(handler)))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if(iMax ==1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}		
		}
		/// <summary>
		/// The handler receives Item exactly as the component passes it and fills pDetailSignal
		/// through its ref parameter.
		/// </summary>
		public void add_GetSignal(IFwDetailViewData_GetSignalEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if(m_ConnectionPoint == null) 
				{
					Init();
				}
				IFwDetailViewData_SinkHelper helper = new IFwDetailViewData_SinkHelper();

				m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
				helper.m_GetSignalDelegate = handler;

				m_aEventSinkHelpers.Add(helper);

			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}

		}
		public void remove_GetSignal(IFwDetailViewData_GetSignalEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if(m_aEventSinkHelpers != null) 
				{
					int iMax = m_aEventSinkHelpers.Count;

					
					for(int i=0;i<iMax;i++) 
					{
						IFwDetailViewData_SinkHelper helper = (IFwDetailViewData_SinkHelper) m_aEventSinkHelpers[i];
						if((helper.m_GetSignalDelegate != null) && (helper.m_GetSignalDelegate.Equals(handler)))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							// Releasing the connection point also nulls the list, so add_ methods
							// for every event re-run Init afterwards.
							if(iMax ==1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}		
		}
		/// <summary>
		/// Until the delegate is assigned below, this helper ignores ChangeDispAttr calls.
		/// </summary>
		public void add_ChangeDispAttr(IFwDetailViewData_ChangeDispAttrEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if(m_ConnectionPoint == null) 
				{
					Init();
				}
				IFwDetailViewData_SinkHelper helper = new IFwDetailViewData_SinkHelper();

				m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
				helper.m_ChangeDispAttrDelegate = handler;

				m_aEventSinkHelpers.Add(helper);

			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}

		}
		public void remove_ChangeDispAttr(IFwDetailViewData_ChangeDispAttrEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				// A null list means nothing is advised; removing any handler then is a no-op.
				if(m_aEventSinkHelpers != null) 
				{
					int iMax = m_aEventSinkHelpers.Count;

					
					for(int i=0;i<iMax;i++) 
					{
						IFwDetailViewData_SinkHelper helper = (IFwDetailViewData_SinkHelper) m_aEventSinkHelpers[i];
						if((helper.m_ChangeDispAttrDelegate != null) && (helper.m_ChangeDispAttrDelegate.Equals(handler)))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if(iMax ==1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}		
		}
		/// <summary>
		/// Lock, lazy Init, Advise and list insertion follow the same order as the other add_
		/// methods; the lock is released in finally.
		/// </summary>
		public void add_ChangeFilter(IFwDetailViewData_ChangeFilterEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if(m_ConnectionPoint == null) 
				{
					Init();
				}
				IFwDetailViewData_SinkHelper helper = new IFwDetailViewData_SinkHelper();

				m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
				helper.m_ChangeFilterDelegate = handler;

				m_aEventSinkHelpers.Add(helper);

			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}

		}
		public void remove_ChangeFilter(IFwDetailViewData_ChangeFilterEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if(m_aEventSinkHelpers != null) 
				{
					int iMax = m_aEventSinkHelpers.Count;

					
					for(int i=0;i<iMax;i++) 
					{
						IFwDetailViewData_SinkHelper helper = (IFwDetailViewData_SinkHelper) m_aEventSinkHelpers[i];
						// Handlers registered for other events never match, because their
						// ChangeFilter field is null.
						if((helper.m_ChangeFilterDelegate != null) && (helper.m_ChangeFilterDelegate.Equals(handler)))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if(iMax ==1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}		
		}
		/// <summary>
		/// If the container has no connection point for the interface, Init cannot supply one and
		/// Advise is never reached with a valid point.
		/// </summary>
		public void add_GetHeaderStepListInitialStep(IFwDetailViewData_GetHeaderStepListInitialStepEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if(m_ConnectionPoint == null) 
				{
					Init();
				}
				IFwDetailViewData_SinkHelper helper = new IFwDetailViewData_SinkHelper();

				m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
				helper.m_GetHeaderStepListInitialStepDelegate = handler;

				m_aEventSinkHelpers.Add(helper);

			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}

		}
		public void remove_GetHeaderStepListInitialStep(IFwDetailViewData_GetHeaderStepListInitialStepEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if(m_aEventSinkHelpers != null) 
				{
					int iMax = m_aEventSinkHelpers.Count;

					
					for(int i=0;i<iMax;i++) 
					{
						IFwDetailViewData_SinkHelper helper = (IFwDetailViewData_SinkHelper) m_aEventSinkHelpers[i];
						// Equality, not reference identity, decides the match, so removing with a
						// fresh delegate for the same method on the same object works.
						if((helper.m_GetHeaderStepListInitialStepDelegate != null) && (helper.m_GetHeaderStepListInitialStepDelegate.Equals(handler)))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if(iMax ==1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}		
		}
		/// <summary>
		/// iMode is forwarded unchecked to the handler by the helper this method advises.
		/// </summary>
		public void add_SetDetailAnalyzeMode(IFwDetailViewData_SetDetailAnalyzeModeEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if(m_ConnectionPoint == null) 
				{
					Init();
				}
				IFwDetailViewData_SinkHelper helper = new IFwDetailViewData_SinkHelper();

				m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
				helper.m_SetDetailAnalyzeModeDelegate = handler;

				m_aEventSinkHelpers.Add(helper);

			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}

		}
		public void remove_SetDetailAnalyzeMode(IFwDetailViewData_SetDetailAnalyzeModeEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if(m_aEventSinkHelpers != null) 
				{
					int iMax = m_aEventSinkHelpers.Count;

					
					for(int i=0;i<iMax;i++) 
					{
						IFwDetailViewData_SinkHelper helper = (IFwDetailViewData_SinkHelper) m_aEventSinkHelpers[i];
						// Only the first helper with an equal SetDetailAnalyzeMode delegate is
						// removed; a duplicate add needs a second remove.
						if((helper.m_SetDetailAnalyzeModeDelegate != null) && (helper.m_SetDetailAnalyzeModeDelegate.Equals(handler)))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							// Count 1 before removal: the shared connection point is released and
							// the list dropped, ending all remaining advice.
							if(iMax ==1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}		
		}

		#region IDisposable Members
		/// <summary>
		/// Stores the container only; nothing is advised until the first add_ call for any of the
		/// eight events.
		/// </summary>
		public IFwDetailViewData_EventProvider(object pUnk)
		{
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) pUnk;
		}


		/// <summary>
		/// Explicit Finalize, then finalization suppressed so the garbage collector does not repeat
		/// it.
		/// </summary>
		public void Dispose()
		{
			Finalize();
			System.GC.SuppressFinalize(this);
		}

		#endregion
	}
}
