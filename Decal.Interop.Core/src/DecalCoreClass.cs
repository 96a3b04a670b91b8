/*
 * Declares the managed face of the native core object. It covers graphics setup and device lookup,
 * window-message forwarding, path mapping, and starting and stopping plugins, services and
 * filters. It also covers configuration enumeration, the 2D and 3D render calls, the pre- and
 * post-reset calls, and kill-bit checks. Every member is an extern InternalCall stub without a
 * DispId attribute, and events arrive through the IDecalEvents source interface.
 */
namespace Decal.Interop.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("Decal.Interop.Core.IDecalEvents\x0\x0"), Guid("4557D5A1-00DB-48F6-ACB3-4FEF30E2F358"), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport]
    public class DecalCoreClass : IDecalCore, DecalCore, IDecalEvents_Event
    {
        /// <summary>
        /// The device arrives as an IUnknown, so the managed signature accepts any COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InitGraphics([MarshalAs(UnmanagedType.IUnknown)] object pD3DDevice);
        /// <summary>
        /// riid is passed by reference as a COM interface ID, and the result is an IUnknown that
        /// the caller casts to the interface it asked for.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object GetD3DDevice(ref System.Guid riid);
        /// <summary>
        /// uMsg is declared as a 16-bit short. pbEat is passed by reference so the native side can
        /// write a flag back to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SendWM(int HWND, short uMsg, int wParam, int lParam, ref bool pbEat);
        /// <summary>
        /// Width and height come back through out parameters rather than a return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetScreenSize(out int pWidth, out int pHeight);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string MapPath([MarshalAs(UnmanagedType.BStr)] string pPath);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StartPlugins();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StopPlugins();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StartServices();
        /// <summary>
        /// get_Configuration, get_Plugin and get_Service are indexed COM property getters marked
        /// SpecialName. They take their class IDs by ref GUID and return either a DecalEnum or an
        /// IUnknown for the requested interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DecalEnum get_Configuration([MarshalAs(UnmanagedType.BStr)] string strType, ref System.Guid clsidAdvance);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StopServices();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object get_Plugin(ref System.Guid clsid, ref System.Guid riid);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object get_Service(ref System.Guid clsid, ref System.Guid riid);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Render2D();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Render3D();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PreReset();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PostReset();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StartFilters();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StopFilters();
        /// <summary>
        /// Both kill-bit checks take a BSTR identifier and a BSTR version string, and they return a
        /// bool marshaled from the native result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool KillBitCheckByGUID([In, MarshalAs(UnmanagedType.BStr)] string bstrGuid, [MarshalAs(UnmanagedType.BStr)] string bstrVersion);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool KillBitCheckByProgID([In, MarshalAs(UnmanagedType.BStr)] string bstProgID, [MarshalAs(UnmanagedType.BStr)] string bstrVersion);
        public virtual extern event IDecalEvents_InitializeCompleteEventHandler InitializeComplete;
        public virtual extern event IDecalEvents_TerminateCompleteEventHandler TerminateComplete;
    }
}
