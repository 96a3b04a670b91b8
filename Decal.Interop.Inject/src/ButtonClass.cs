/*
 * Binds a COM button class to managed code. Every method, property and event is extern with
 * InternalCall, so the runtime forwards each call to the COM object and no managed body runs. The
 * public members serve IButton. The explicit IControl members are reached only through an IControl
 * reference. Button notifications arrive through the ICommandEvents source interface and surface
 * as the five extern events at the end of the class.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Decal.Interop.Inject
{
	// The Guid is the class id the runtime uses to create the COM object when this class is
	// constructed. ClassInterfaceType.None means no class interface is built, so callers work
	// through the listed interfaces. The source interface names form a null-separated list closed
	// by a double null.
	[ComImport]
	[ComSourceInterfaces("Decal.Interop.Inject.ICommandEvents\0\0")]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("c22bf2fc-f144-4d17-9c12-a344f980bb17")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[SuppressMessage("Microsoft.Design", "CA1028", Justification = "This type is used to compile to a COM DLL.")]
	[SuppressMessage("Microsoft.Naming", "CA1707", Justification = "This type is used to compile to a COM DLL.")]
	[SuppressMessage("Microsoft.Naming", "CA1711", Justification = "This type must be named as specified.")]
	[SuppressMessage("Microsoft.Usage", "CA2244", Justification = "Marshalling to COM will always use default constructor.")]
	[SuppressMessage("Microsoft.Naming", "CA1716", Justification = "This namespace is required for COM.")]
	[SuppressMessage("Microsoft.Naming", "CA1720", Justification = "This type is used to compile to a COM DLL.")]
	[SuppressMessage("Microsoft.Maintainability", "CA1502", Justification = "This type is used to compile to a COM DLL.")]
	[SuppressMessage("Microsoft.Naming", "CA1717", Justification = "This type is used to compile to a COM DLL.")]
	[SuppressMessage("Microsoft.Maintainability", "CA1506", Justification = "This type is used to compile to a COM DLL.")]
	[SuppressMessage("Microsoft.Design", "CA1040", Justification = "This type is used to compile to a COM DLL.")]
	[SuppressMessage("Microsoft.Design", "CA1069", Justification = "This type is used to compile to a COM DLL.")]
	[SuppressMessage("Microsoft.Naming", "CA1720", Justification = "This type is used to compile to a COM DLL.")]
	[SuppressMessage("Microsoft.Usage", "CA2210", Justification = "This type is used to compile to a COM DLL.")]
	public partial class  ButtonClass : Button, IButton, ICommandEvents_Event, IControl
	{
        // DispId 1 matches DestroyChild on IButton and IControl. When posType is omitted it takes
        // ePositionByIndex.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
		public virtual extern void DestroyChild([In] int nIndex, [In][Optional][DefaultParameterValue(ePositionType.ePositionByIndex)] ePositionType posType);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(101)]
		public virtual extern void SetImages([In] int nModule, [In] int nReleased, [In] int nPressed);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(103)]
		public virtual extern void SetBackground([In] int nBackground);
        // This is the same COM method as the public DestroyChild, but bound to IControl's slot, so
        // calls made through an IControl reference land here rather than on the virtual member.
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IControl.DestroyChild([In] int nIndex, [In][Optional][DefaultParameterValue(ePositionType.ePositionByIndex)] ePositionType posType);

        // Because ID is implemented explicitly, it can only be read after casting the object to
        // IControl.
        extern int IControl.ID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern int IControl.ChildCount
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern IControl IControl.this[[In] int nIndex, [In][Optional][DefaultParameterValue(ePositionType.ePositionByIndex)] ePositionType posType]
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        // Each event pairs with the ICommandEvents method of the same name and receives its nID
        // argument. Adding a handler subscribes through the COM object's event source instead of
        // storing a managed delegate field.
        public virtual extern event ICommandEvents_DestroyEventHandler Destroy;
        public virtual extern event ICommandEvents_HitEventHandler Hit;
        public virtual extern event ICommandEvents_UnhitEventHandler Unhit;
        public virtual extern event ICommandEvents_AcceptedEventHandler Accepted;
        public virtual extern event ICommandEvents_CanceledEventHandler Canceled;
	}
}
