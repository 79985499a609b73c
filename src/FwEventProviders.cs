namespace FWDETAILVIEWLib
{
	internal sealed partial class IFwStringStore_EventProvider
	{
		/// <summary>
		/// Unadvises every sink helper still in the list and releases the connection point, under
		/// the same lock as add and remove. Being a finalizer's work, it lets no exception out.
		/// </summary>
		private void Finalize()
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if(m_ConnectionPoint != null)
				{
					foreach(IFwStringStore_SinkHelper helper in m_aEventSinkHelpers)
					{
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);
					}
					System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
				}
			}
			catch(System.Exception)
			{
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
	}

	internal sealed partial class IFwGetElementSymbList_EventProvider
	{
		/// <summary>
		/// Unadvises every sink helper still in the list and releases the connection point, under
		/// the same lock as add and remove. Being a finalizer's work, it lets no exception out.
		/// </summary>
		private void Finalize()
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if(m_ConnectionPoint != null)
				{
					foreach(IFwGetElementSymbList_SinkHelper helper in m_aEventSinkHelpers)
					{
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);
					}
					System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
				}
			}
			catch(System.Exception)
			{
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
	}

	internal sealed partial class IFwDetailViewData_EventProvider
	{
		/// <summary>
		/// Unadvises every sink helper still in the list and releases the connection point, under
		/// the same lock as add and remove. Being a finalizer's work, it lets no exception out.
		/// </summary>
		private void Finalize()
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if(m_ConnectionPoint != null)
				{
					foreach(IFwDetailViewData_SinkHelper helper in m_aEventSinkHelpers)
					{
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);
					}
					System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
				}
			}
			catch(System.Exception)
			{
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
	}
}
