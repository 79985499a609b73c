/*
 * Declares the vtable-bound commands a host sends the view: full, list, state and single-item
 * refreshes, two flag setters, display toggles and mode changes.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace FWDETAILVIEWLib
{
    /// <summary>
    /// Calls bind by vtable slot, so these twelve methods must keep their order.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("B7AD1B80-F339-11D2-9D60-006097A33465")]
    public interface IFwDetailViewUpdate
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UpdateAll();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void UpdateList();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void UpdateStates();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void UpdateItem(int Item);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetPLCState(int bPLCState);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetErrState(int bErrState);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void ToggleDispKind();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void ToggleDispMode();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void ToggleOperatorStyle();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void DispModeWin();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void ChangeAnalyzeMode(int iMode);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void ChangeNetworkMode(int iMode);
    }
}
