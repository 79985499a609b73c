/*
 * Holds the header that GetHeader fills by reference, laid out field by field in the native order
 * with 4-byte packing.
 */
using System.Runtime.InteropServices;

namespace FWDETAILVIEWLib
{
    [StructLayout(LayoutKind.Sequential, Pack=4)]
    public struct tagFwDiagHeader
    {
        public uint PlcSSId;
        public ushort Unit;
        public tagfwBlkType BlkType;
        public tagfwBlkType TypeBlkType;
        public tagfwBlkType NetworkBlkType;
        public tagfwConsistencyState Consistency;
        public ushort BlkNr;
        public ushort TypeBlkNr;
        public ushort NetworkBlkNr;
        public tagfwS7Language S7Language;
        public uint StepNameSSId;
        public ushort ExtStepNr;
        public short StepState;
        public uint NwNameSSId;
        public ushort NetworkNr;
        public ushort NetworkIndex;
        public short NetworkState;
        /// <summary>
        /// ModeSSId is stored inline as exactly 8 elements, not as a pointer, so it counts toward
        /// the struct's size and the managed array should hold 8 entries.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=8, ArraySubType=(UnmanagedType)80)]
        public uint[] ModeSSId;
        public uint CurModeSSId;
        public ushort ModeCount;
        public ushort NetworkCnt;
        public short StepSelected;
        public tagFwErrorState PlcError;
        public short CommonError;
        public ushort ControlState;
    }
}
