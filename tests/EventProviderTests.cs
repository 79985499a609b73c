/*
 * Each test adds handlers through an _Event interface obtained from StandInControl.EventProvider,
 * then calls the sinks that Sinks returns as the control would and asserts on what comes back. The
 * tests expect each added handler to get its own advised sink, which answers only its own event
 * and leaves every other call's arguments untouched. Removal, duplicate adds, removing an unknown
 * handler and Dispose are checked by counting those sinks and through AskSignalCnt.
 */
using FWDETAILVIEWLib.Stubs;
using Xunit;

namespace FWDETAILVIEWLib.Tests
{
	/// <summary>
	/// The control's requests, made through the sinks that the providers advise on the stand-in
	/// control; the providers are the ones the stand-in creates from the _Event interfaces'
	/// [ComEventInterface]. A provider's last handler is never removed here: that ends in
	/// Marshal.ReleaseComObject, which only Windows' COM runtime serves.
	/// </summary>
	public class EventProviderTests
	{
		/// <summary>
		/// xUnit builds a new instance for each test, so every test starts with a control whose
		/// connection points hold no sinks.
		/// </summary>
		private readonly StandInControl m_Control = new StandInControl();

		/// <summary>
		/// Asks the count as the control would: count starts at 0 and passes by ref through every
		/// sink in advise order, so handlers that add to it accumulate and sinks for other events
		/// leave it unchanged.
		/// </summary>
		private int AskSignalCnt()
		{
			int count = 0;
			foreach(IFwDetailViewData sink in m_Control.Sinks<IFwDetailViewData>())
			{
				sink.GetSignalCnt(ref count);
			}
			return count;
		}

		[Fact]
		public void DataRequestsGetTheirHandlersAnswers()
		{
			IFwDetailViewData_Event events = m_Control.EventProvider<IFwDetailViewData_Event>();
			// Each add below advises one more sink on the IFwDetailViewData connection point, and
			// the loop further down calls every request on all five of them.
			events.add_GetSignalCnt(delegate(ref int pSignalCnt) { pSignalCnt = 3; });
			events.add_GetHeader(delegate(ref tagFwDiagHeader pDiagHeader) { pDiagHeader.BlkNr = 17; });
			events.add_GetHeaderNwList(delegate(ref object pVal) { pVal = "networks"; });
			events.add_GetSignal(delegate(int Item, ref tagFwDetailSignal pDetailSignal) { pDetailSignal.State = (short) (Item * 10); });
			events.add_GetHeaderStepListInitialStep(delegate(ref object pVal) { pVal = "step"; });

			tagFwDiagHeader header = new tagFwDiagHeader();
			object networks = null;
			tagFwDetailSignal signal = new tagFwDetailSignal();
			object step = null;
			// Every request reaches every sink, but only the sink whose handler matches writes the
			// argument, so each value ends as its one handler set it.
			foreach(IFwDetailViewData sink in m_Control.Sinks<IFwDetailViewData>())
			{
				sink.GetHeader(ref header);
				sink.GetHeaderNwList(ref networks);
				sink.GetSignal(2, ref signal);
				sink.GetHeaderStepListInitialStep(ref step);
			}

			Assert.Equal(3, AskSignalCnt());
			Assert.Equal(17, header.BlkNr);
			Assert.Equal("networks", networks);
			// GetSignal was asked for item 2 and the handler stores Item * 10, so State is 20.
			Assert.Equal(20, signal.State);
			Assert.Equal("step", step);
		}

		[Fact]
		public void NotificationsReachTheirHandlers()
		{
			System.Collections.Generic.List<string> seen = new System.Collections.Generic.List<string>();
			IFwDetailViewData_Event events = m_Control.EventProvider<IFwDetailViewData_Event>();
			events.add_ChangeDispAttr(delegate(tagfwDetailDispMode DetailDispMode) { seen.Add("ChangeDispAttr " + DetailDispMode); });
			events.add_ChangeFilter(delegate(tagfwDetailSignalFilter DetailSignalFilter) { seen.Add("ChangeFilter " + DetailSignalFilter); });
			events.add_SetDetailAnalyzeMode(delegate(int iMode) { seen.Add("SetDetailAnalyzeMode " + iMode); });

			foreach(IFwDetailViewData sink in m_Control.Sinks<IFwDetailViewData>())
			{
				sink.ChangeDispAttr(tagfwDetailDispMode.fwDetailDispModeErr);
				sink.ChangeFilter(tagfwDetailSignalFilter.fwDetailSignalFilterOnlySignalItem);
				sink.SetDetailAnalyzeMode(1);
			}

			// The loop runs once per sink, and each pass reaches only that sink's handler, so seen
			// lists the calls in the order the handlers were added.
			Assert.Equal(new string[] {"ChangeDispAttr fwDetailDispModeErr", "ChangeFilter fwDetailSignalFilterOnlySignalItem", "SetDetailAnalyzeMode 1"}, seen);
		}

		[Fact]
		public void HelperAnswersOnlyItsOwnEventAndLeavesOtherArgumentsAsTheyWere()
		{
			int calls = 0;
			m_Control.EventProvider<IFwDetailViewData_Event>().add_SetDetailAnalyzeMode(delegate(int iMode) { calls++; });
			// One handler added means exactly one sink, which then receives every other request
			// and notification below.
			IFwDetailViewData sink = Assert.Single(m_Control.Sinks<IFwDetailViewData>());

			// Non-default starting values make any write by the sink show up in the asserts.
			int count = 5;
			tagFwDiagHeader header = new tagFwDiagHeader();
			header.BlkNr = 9;
			object networks = "networks";
			tagFwDetailSignal signal = new tagFwDetailSignal();
			signal.State = 4;
			object step = "step";
			sink.GetSignalCnt(ref count);
			sink.GetHeader(ref header);
			sink.GetHeaderNwList(ref networks);
			sink.GetSignal(0, ref signal);
			sink.GetHeaderStepListInitialStep(ref step);
			sink.ChangeDispAttr(tagfwDetailDispMode.fwDetailDispModeNone);
			sink.ChangeFilter(tagfwDetailSignalFilter.fwDetailSignalFilterAllItem);

			// SetDetailAnalyzeMode is never called, so any call here would mean the sink answered
			// an event that is not its own.
			Assert.Equal(0, calls);
			Assert.Equal(5, count);
			Assert.Equal(9, header.BlkNr);
			Assert.Equal("networks", networks);
			Assert.Equal(4, signal.State);
			Assert.Equal("step", step);
		}

		[Fact]
		public void ElementAndStringRequestsGetTheirHandlersAnswers()
		{
			m_Control.EventProvider<IFwGetElementSymbList_Event>().add_GetElement(delegate(int Index, out object pValue, out int Status) { pValue = "element " + Index; Status = 1; });
			m_Control.EventProvider<IFwStringStore_Event>().add_GetString(delegate(uint nStringID, ushort langid, out string pStr) { pStr = nStringID + "/" + langid; });

			object value;
			int status;
			Assert.Single(m_Control.Sinks<IFwGetElementSymbList>()).GetElement(4, out value, out status);
			string text;
			Assert.Single(m_Control.Sinks<IFwStringStore>()).GetString(12, 7, out text);

			Assert.Equal("element 4", value);
			Assert.Equal(1, status);
			// GetString was passed ID 12 and language 7, which the handler joins as "12/7".
			Assert.Equal("12/7", text);
		}

		[Fact]
		public void RemovedHandlerIsNoLongerCalledWhileTheProvidersOthersAre()
		{
			IFwDetailViewData_Event data = m_Control.EventProvider<IFwDetailViewData_Event>();
			// The removed handler adds 100 and the kept one adds 1, so AskSignalCnt returns 1 only
			// if the removal took effect.
			IFwDetailViewData_GetSignalCntEventHandler removed = delegate(ref int pSignalCnt) { pSignalCnt += 100; };
			data.add_GetSignalCnt(removed);
			data.add_GetSignalCnt(delegate(ref int pSignalCnt) { pSignalCnt += 1; });
			data.remove_GetSignalCnt(removed);

			IFwGetElementSymbList_Event elements = m_Control.EventProvider<IFwGetElementSymbList_Event>();
			IFwGetElement_GetElementEventHandler removedElement = delegate(int Index, out object pValue, out int Status) { pValue = "removed"; Status = 0; };
			elements.add_GetElement(removedElement);
			elements.add_GetElement(delegate(int Index, out object pValue, out int Status) { pValue = "kept"; Status = 1; });
			elements.remove_GetElement(removedElement);

			IFwStringStore_Event strings = m_Control.EventProvider<IFwStringStore_Event>();
			IFwStringStore_GetStringEventHandler removedString = delegate(uint nStringID, ushort langid, out string pStr) { pStr = "removed"; };
			strings.add_GetString(removedString);
			strings.add_GetString(delegate(uint nStringID, ushort langid, out string pStr) { pStr = "kept"; });
			strings.remove_GetString(removedString);

			object value;
			int status;
			Assert.Single(m_Control.Sinks<IFwGetElementSymbList>()).GetElement(0, out value, out status);
			string text;
			Assert.Single(m_Control.Sinks<IFwStringStore>()).GetString(0, 0, out text);

			Assert.Equal(1, AskSignalCnt());
			Assert.Equal("kept", value);
			Assert.Equal("kept", text);
		}

		[Fact]
		public void HandlerAddedTwiceIsCalledTwiceAndNeedsTwoRemoves()
		{
			IFwDetailViewData_Event events = m_Control.EventProvider<IFwDetailViewData_Event>();
			IFwDetailViewData_GetSignalCntEventHandler twice = delegate(ref int pSignalCnt) { pSignalCnt += 1; };
			// This handler keeps the provider from running out of handlers when both GetSignalCnt
			// adds are removed.
			events.add_ChangeFilter(delegate(tagfwDetailSignalFilter DetailSignalFilter) { });
			events.add_GetSignalCnt(twice);
			events.add_GetSignalCnt(twice);
			// Adding the same delegate twice gives two sinks, each adding 1 to a count that starts
			// at 0, so the total is 2.
			Assert.Equal(2, AskSignalCnt());

			events.remove_GetSignalCnt(twice);
			// One remove drops only one of the two, leaving a count of 1.
			Assert.Equal(1, AskSignalCnt());

			events.remove_GetSignalCnt(twice);
			Assert.Equal(0, AskSignalCnt());
			// Only the ChangeFilter handler's sink is left.
			Assert.Single(m_Control.Sinks<IFwDetailViewData>());
		}

		[Fact]
		public void RemovingAHandlerNeverAddedChangesNothing()
		{
			IFwDetailViewData_Event events = m_Control.EventProvider<IFwDetailViewData_Event>();
			IFwDetailViewData_GetSignalCntEventHandler never = delegate(ref int pSignalCnt) { pSignalCnt = 100; };
			// Removing while the provider has no handler at all is expected not to throw.
			events.remove_GetSignalCnt(never);
			events.add_GetSignalCnt(delegate(ref int pSignalCnt) { pSignalCnt = 1; });
			events.remove_GetSignalCnt(never);

			Assert.Single(m_Control.Sinks<IFwDetailViewData>());
			Assert.Equal(1, AskSignalCnt());
		}

		[Fact]
		public void DisposeUnadvisesEverySinkOfTheProvider()
		{
			IFwDetailViewData_Event data = m_Control.EventProvider<IFwDetailViewData_Event>();
			data.add_GetSignalCnt(delegate(ref int pSignalCnt) { pSignalCnt = 1; });
			data.add_ChangeFilter(delegate(tagfwDetailSignalFilter DetailSignalFilter) { });
			IFwGetElementSymbList_Event elements = m_Control.EventProvider<IFwGetElementSymbList_Event>();
			elements.add_GetElement(delegate(int Index, out object pValue, out int Status) { pValue = null; Status = 0; });
			IFwStringStore_Event strings = m_Control.EventProvider<IFwStringStore_Event>();
			strings.add_GetString(delegate(uint nStringID, ushort langid, out string pStr) { pStr = null; });

			((System.IDisposable) data).Dispose();
			// Disposing the data provider unadvises both of its sinks but none of the other
			// providers'.
			Assert.Empty(m_Control.Sinks<IFwDetailViewData>());
			Assert.Single(m_Control.Sinks<IFwStringStore>());

			((System.IDisposable) elements).Dispose();
			((System.IDisposable) strings).Dispose();
			// Each provider's Dispose clears only the sinks on its own connection point.
			Assert.Empty(m_Control.Sinks<IFwGetElementSymbList>());
			Assert.Empty(m_Control.Sinks<IFwStringStore>());
		}
	}
}
