namespace FWDETAILVIEWLib.Example
{
	/// <summary>
	/// The library's example: answers the control's requests for the signals named on the command
	/// line (SYMBOL=STATE each), then asks them in the control's place and prints a row a signal.
	/// Off Windows the control is the stand-in of stubs/.
	/// </summary>
	public static class Program
	{
		public static int Main(string[] args)
		{
			string[] symbols = new string[args.Length];
			short[] states = new short[args.Length];
			for(int i=0;i<args.Length;i++)
			{
				string[] pair = args[i].Split('=');
				if(pair.Length != 2 || !short.TryParse(pair[1], out states[i]))
				{
					System.Console.Error.WriteLine("usage: SYMBOL=STATE ...");
					return 2;
				}
				symbols[i] = pair[0];
			}

			FWDETAILVIEWLib.Stubs.StandInControl control = new FWDETAILVIEWLib.Stubs.StandInControl();

			// The handlers, added through the _Event interfaces as a program adds them. A signal's
			// symbol text is kept in the string store under the signal's index plus one.
			IFwDetailViewData_Event data = control.EventProvider<IFwDetailViewData_Event>();
			data.add_GetSignalCnt(delegate(ref int pSignalCnt) { pSignalCnt = symbols.Length; });
			data.add_GetSignal(delegate(int Item, ref tagFwDetailSignal pDetailSignal)
			{
				pDetailSignal.SignalSymSSId = Item + 1;
				pDetailSignal.State = states[Item];
			});
			control.EventProvider<IFwStringStore_Event>().add_GetString(delegate(uint nStringID, ushort langid, out string pStr) { pStr = symbols[nStringID - 1]; });

			// The control's part: it calls every sink advised on a source interface.
			int count = 0;
			foreach(IFwDetailViewData sink in control.Sinks<IFwDetailViewData>())
			{
				sink.GetSignalCnt(ref count);
			}
			for(int item=0;item<count;item++)
			{
				tagFwDetailSignal signal = new tagFwDetailSignal();
				foreach(IFwDetailViewData sink in control.Sinks<IFwDetailViewData>())
				{
					sink.GetSignal(item, ref signal);
				}
				string text = null;
				foreach(IFwStringStore sink in control.Sinks<IFwStringStore>())
				{
					sink.GetString((uint) signal.SignalSymSSId, 0, out text);
				}
				System.Console.WriteLine("{0,3}  {1,-20} {2}", item, text, signal.State);
			}
			return 0;
		}
	}
}
