using System.Runtime.InteropServices;

namespace FWDETAILVIEWLib
{
    /// <summary>
    /// Coclass interface of the control, so callers write new FwDetailView(). It carries the GUID
    /// of the default interface IFwDetailView, and the CoClass attribute names the class that new
    /// creates.
    /// </summary>
    [ComImport]
    [Guid("C8798643-E773-11D2-98C0-0020AFCB7415")]
    [CoClass(typeof(FwDetailViewClass))]
    public interface FwDetailView : IFwDetailView, IFwDetailViewData_Event
    {
    }
}
