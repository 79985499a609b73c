/*
 * Describes one signal row that GetSignal fills by reference. The object field makes the struct
 * non-blittable, so the marshaler copies it.
 */
using System.Runtime.InteropServices;

namespace FWDETAILVIEWLib
{
    /// <summary>
    /// Field order and Pack = 8 must match the native layout.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 8)]
    public struct tagFwDetailSignal
    {
        [MarshalAs(UnmanagedType.Struct)]
        public object SignalAbs;
        public tagfwDetailOperator NfOperator;
        public int SignalAbsSSId;
        public int SignalSymSSId;
        public int SignalComSSId;
        public short Trouble;
        public short VKE;
        public short State;
        public short ValidData;
    }
}
