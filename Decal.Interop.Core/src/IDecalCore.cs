/*
 * Declares the host's own COM interfaces. IDecalCore is driven to start and stop plugins, services
 * and filters, to pass window messages along, to run the 2D and 3D render passes and to bracket
 * device resets. IDecalDirectory resolves a name to a COM object. Both are dual, so methods bind
 * by their declaration order in the vtable.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Decal.Interop.Core
{
	[Guid("A38715BB-91E7-4C66-95F9-363096F29760"), InterfaceType(ComInterfaceType.InterfaceIsDual), TypeLibType(TypeLibTypeFlags.FOleAutomation), ComImport]
	public interface IDecalCore
	{
		void InitGraphics([MarshalAs(UnmanagedType.IUnknown)] object pD3DDevice);
		[return: MarshalAs(UnmanagedType.IUnknown)]
		object GetD3DDevice(ref Guid riid);
		/// <summary>
		/// pbEat is passed by reference, so a value the host sets is visible to the caller after
		/// the call.
		/// </summary>
		void SendWM(int HWND, short uMsg, int wParam, int lParam, ref bool pbEat);
		void GetScreenSize(out int pWidth, out int pHeight);
		[return: MarshalAs(UnmanagedType.BStr)]
		string MapPath([MarshalAs(UnmanagedType.BStr)] string pPath);
		void StartPlugins();
		void StopPlugins();
		void StartServices();
		[return: MarshalAs(UnmanagedType.Interface)]
		[SpecialName]
		DecalEnum get_Configuration([MarshalAs(UnmanagedType.BStr)] string strType, ref Guid clsidAdvance);
		void StopServices();
		[SpecialName]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		object get_Plugin(ref Guid clsid, ref Guid riid);
		[return: MarshalAs(UnmanagedType.IUnknown)]
		[SpecialName]
		object get_Service(ref Guid clsid, ref Guid riid);
		void Render2D();
		void Render3D();
		void PreReset();
		void PostReset();
		void StartFilters();
		void StopFilters();
		bool KillBitCheckByGUID([In, MarshalAs(UnmanagedType.BStr)] string bstrGuid, [MarshalAs(UnmanagedType.BStr)] string bstrVersion);
		bool KillBitCheckByProgID([In, MarshalAs(UnmanagedType.BStr)] string bstProgID, [MarshalAs(UnmanagedType.BStr)] string bstrVersion);
	}

	[Guid("5DBD2180-4B88-440E-9706-E6159A39D014"), InterfaceType(ComInterfaceType.InterfaceIsDual), ComImport]
	public interface IDecalDirectory
	{
		[return: MarshalAs(UnmanagedType.IUnknown)]
		object Lookup([MarshalAs(UnmanagedType.BStr)] string strName);
	}
}
