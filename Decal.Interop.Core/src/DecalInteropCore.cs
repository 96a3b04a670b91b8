/*
 * Declares managed views of COM interfaces, two creatable COM classes, event delegates, code enums
 * and a rectangle struct, so that .NET code can call into a native component host and be called
 * back by it. No member has a managed body. Every interface and class method is
 * runtime-implemented, so each call crosses into COM, and a failing HRESULT surfaces as an
 * exception. Interfaces marked IUnknown are bound by vtable slot, so their member order, property
 * getters included, must match the native definition. The one IDispatch interface is bound by
 * DispId instead.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Decal.Interop.Core
{
	#pragma warning disable

	/// <summary>
	/// Interface IDecalEnum 
	/// </summary>
	[ComImport()]
	[Guid("FFA32A7A-EFAF-484A-B358-8802DBBAB0EC")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IDecalEnum
	{
		/// <summary>
		/// Returns a raw IUnknown-based object for the interface named by riid. The caller casts it
		/// to the managed interface it asked for, and a cast to an interface the native object does
		/// not support throws InvalidCastException.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		object CreateInstance(ref Guid riid);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Next();

		/// <summary>
		/// The [In] ref pair passes the GUID by pointer but marshals it in one direction only,
		/// while MoveBefore below takes a plain ref Guid, which is marshalled both ways.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Skip([In()] ref Guid clsid);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void MoveBefore(ref Guid clsidBefore);
	}

	/// <summary>
	/// Interface IDecalEvents 
	/// </summary>
	[ComImport()]
	[Guid("A362F526-8203-4A77-9E37-361130924D28")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	public interface IDecalEvents
	{
		/// <summary>
		/// These callbacks are dispatched through IDispatch, so the ids 1 and 2, not their
		/// declaration order, tie them to the native event source. The two delegates further down
		/// share these signatures.
		/// </summary>
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void InitializeComplete([In()] eDecalComponentType Type);

		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void TerminateComplete([In()] eDecalComponentType Type);
	}

	[ComImport()]
	[Guid("E182005F-6A67-48B5-A50F-464340105330")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IDecalFileSurrogate
	{
		/// <summary>
		/// Filename crosses as a BSTR, which the marshaller allocates for the call and frees
		/// afterwards.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Register([MarshalAs(UnmanagedType.BStr)]string Filename);
	}

	/// <summary>
	/// Interface IDecalRender 
	/// </summary>
	[ComImport()]
	[Guid("B66985FA-8CB0-48E5-A2A9-7B232D609B9C")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IDecalRender
	{
		/// <summary>
		/// These are six parameterless slots in fixed vtable order, and reordering the declarations
		/// would make the native side invoke the wrong method.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Render2D();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Render3D();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void PreReset();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void PostReset();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void ChangeHWND();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void ChangeDirectX();
	}

	/// <summary>
	/// Interface IDecalService 
	/// </summary>
	[ComImport()]
	[Guid("0F95468D-5071-4E28-A223-D83FDFED99E2")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IDecalService
	{
		/// <summary>
		/// The host object arrives as a typed DecalCore interface pointer rather than as IUnknown.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Initialize([MarshalAs(UnmanagedType.Interface)]DecalCore pDecal);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void BeforePlugins();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void AfterPlugins();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Terminate();
	}

	/// <summary>
	/// Interface IDecalSurrogate 
	/// </summary>
	[ComImport()]
	[Guid("DA98635C-A312-463B-A746-2CF62AF7413A")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IDecalSurrogate
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		object CreateInstance([MarshalAs(UnmanagedType.Interface)]DecalEnum pInitData, ref Guid riid);

		/// <summary>
		/// This getter takes the vtable slot between CreateInstance and SetEnum. On an IUnknown
		/// interface the DispId plays no part in binding.
		/// </summary>
		[DispId(1610678273)]
		string Version
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void SetEnum([MarshalAs(UnmanagedType.Interface)]DecalEnum pInitData);

		/// <summary>
		/// With no MarshalAs, this bool uses the COM interop default, a 16-bit VARIANT_BOOL, so the
		/// native getter must return that width.
		/// </summary>
		[DispId(1610678275)]
		bool FileExists
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
		}

		[DispId(1610678276)]
		string FilePath
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
	}

	/// <summary>
	/// Interface IDecalUninstall 
	/// </summary>
	[ComImport()]
	[Guid("6A188D19-EC3D-409D-8190-7975FEEE2081")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IDecalUninstall
	{
		/// <summary>
		/// The enumerator is passed as a typed interface pointer. Nothing is returned, so failure
		/// shows only as an exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Prepare([MarshalAs(UnmanagedType.Interface)]DecalEnum pEnum);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Uninstall();
	}

	/// <summary>
	/// Interface IDecalWindowsMessageSink 
	/// </summary>
	[ComImport()]
	[Guid("49D496B1-A97B-4545-8968-C4DDEBE04526")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IDecalWindowsMessageSink
	{
		/// <summary>
		/// HWND, wParam and lParam are fixed at 32 bits and uMsg at 16 bits. A message number of
		/// 0x8000 or above arrives as a negative short, so 0x8000 reads as -32768. The bool is the
		/// retval of the native call and is marshalled as VARIANT_BOOL.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool WindowMessage(Int32 HWND, short uMsg, Int32 wParam, Int32 lParam);
	}

	[ComImport()]
	[Guid("256DF70B-0B87-45E4-96EE-043E2254CC95")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IIdentifyFilter
	{
		/// <summary>
		/// Object ids travel as signed 32-bit values, so ids above int.MaxValue appear negative on
		/// the managed side.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void AddToQueue([In()] Int32 lObjectID);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void ShortcircuitID([In()] Int32 lObjectID);
	}

	[ComImport()]
	[Guid("47761792-2520-4802-8548-5CA580697614")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IInjectService
	{
		/// <summary>
		/// The DispId is ignored for vtable binding, and the getter returns an untyped IUnknown
		/// object that callers must cast.
		/// </summary>
		[DispId(1)]
		object Site
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.IUnknown)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void InitPlugin([MarshalAs(UnmanagedType.IUnknown)]object pUnk);
	}

	/// <summary>
	/// Interface IPlugin2 
	/// </summary>
	[ComImport()]
	[Guid("DFFED96D-C0B3-45CC-9B19-A95AFEEDA612")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IPlugin2
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Initialize([MarshalAs(UnmanagedType.Interface)]PluginSite2 Site);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Terminate();
	}

	[ComImport()]
	[Guid("FF37AF34-3CAE-4235-9D85-6EE6976903D6")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IPluginSite2
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Unload();

		/// <summary>
		/// The plugin is passed in as plain IUnknown, so the native side chooses which interfaces
		/// to query on it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void RegisterSinks([In()][MarshalAs(UnmanagedType.IUnknown)]object pPlugin);
	}

	/// <summary>
	/// Class PluginSite2Class implements interface PluginSite2
	/// </summary>
	[ComImport()]
	[Guid("E2284FC7-17E5-4846-ADAB-07953273C5FB")]
	[ClassInterface(ClassInterfaceType.None)]
	public class PluginSite2Class : IPluginSite2, PluginSite2
	{
		#region IPluginSite2 Members

		/// <summary>
		/// Because the class is ComImport, new PluginSite2Class() creates the native object
		/// registered under the class GUID. These bodiless virtual extern members forward to that
		/// object's IPluginSite2 slots.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Unload();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void RegisterSinks([In()][MarshalAs(UnmanagedType.IUnknown)]object pPlugin);

		#endregion
	}


	/// <summary>
	/// Class SurrogateRemoveClass implements interface SurrogateRemove
	/// </summary>
	[ComImport()]
	[Guid("144FBF76-E7FB-4B41-AE19-6B5AB0E0A89B")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class SurrogateRemoveClass : IDecalUninstall, SurrogateRemove
	{
		#region IDecalUninstall Members

		/// <summary>
		/// Same forwarding pattern as above: both members map onto the native object's
		/// IDecalUninstall slots.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Prepare([MarshalAs(UnmanagedType.Interface)]DecalEnum pEnum);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Uninstall();

		#endregion
	}

	/// <summary>
	/// Interface ACHooks, the coclass interface of ACHooksClass
	/// </summary>
	[ComImport()]
	[Guid("93FD982E-D1CE-46C3-9428-532ACCDA06CE")]
	[CoClass(typeof(ACHooksClass))]
	public interface ACHooks : IACHooks, IACHooksEvents_Event
	{
	}

	/// <summary>
	/// Interface ActiveXSurrogate, the coclass interface of ActiveXSurrogateClass
	/// </summary>
	[ComImport()]
	[Guid("E182005F-6A67-48B5-A50F-464340105330")]
	[CoClass(typeof(ActiveXSurrogateClass))]
	public interface ActiveXSurrogate : IDecalFileSurrogate
	{
	}

	/// <summary>
	/// Interface DecalCore, the coclass interface of DecalCoreClass
	/// </summary>
	[ComImport()]
	[Guid("A38715BB-91E7-4C66-95F9-363096F29760")]
	[CoClass(typeof(DecalCoreClass))]
	public interface DecalCore : IDecalCore, IDecalEvents_Event
	{
	}

	/// <summary>
	/// Interface DecalEnum, the coclass interface of DecalEnumClass
	/// </summary>
	[ComImport()]
	[Guid("FFA32A7A-EFAF-484A-B358-8802DBBAB0EC")]
	[CoClass(typeof(DecalEnumClass))]
	public interface DecalEnum : IDecalEnum
	{
	}

	/// <summary>
	/// Interface PluginSite2, the coclass interface of PluginSite2Class
	/// </summary>
	[ComImport()]
	[Guid("FF37AF34-3CAE-4235-9D85-6EE6976903D6")]
	[CoClass(typeof(PluginSite2Class))]
	public interface PluginSite2 : IPluginSite2
	{
	}

	/// <summary>
	/// Interface SurrogateRemove, the coclass interface of SurrogateRemoveClass
	/// </summary>
	[ComImport()]
	[Guid("6A188D19-EC3D-409D-8190-7975FEEE2081")]
	[CoClass(typeof(SurrogateRemoveClass))]
	public interface SurrogateRemove : IDecalUninstall
	{
	}

	/// <summary>
	/// Interface IACHooksEvents_Event, the .NET events of the source interface IACHooksEvents
	/// </summary>
	[ComVisible(false)]
	[ComEventInterface(typeof(IACHooksEvents), typeof(IACHooksEvents_EventProvider))]
	public interface IACHooksEvents_Event
	{
		event IACHooksEvents_ObjectDestroyedEventHandler ObjectDestroyed;
		event IACHooksEvents_ChatTextInterceptEventHandler ChatTextIntercept;
		event IACHooksEvents_ChatParserInterceptEventHandler ChatParserIntercept;
		event IACHooksEvents_StatusTextInterceptEventHandler StatusTextIntercept;
		event IACHooksEvents_ObjectSelectedEventHandler ObjectSelected;
		event IACHooksEvents_MessageProcessedEventHandler MessageProcessed;
		event IACHooksEvents_AC3DRegionChangedEventHandler AC3DRegionChanged;
		event IACHooksEvents_ContainerOpenedEventHandler ContainerOpened;
		event IACHooksEvents_ChatClickInterceptEventHandler ChatClickIntercept;
		event IACHooksEvents_RenderPreUIEventHandler RenderPreUI;
	}

	/// <summary>
	/// Interface IDecalEvents_Event, the .NET events of the source interface IDecalEvents
	/// </summary>
	[ComVisible(false)]
	[ComEventInterface(typeof(IDecalEvents), typeof(IDecalEvents_EventProvider))]
	public interface IDecalEvents_Event
	{
		event IDecalEvents_InitializeCompleteEventHandler InitializeComplete;
		event IDecalEvents_TerminateCompleteEventHandler TerminateComplete;
	}

	/// <summary>
	/// Delegate IDecalEvents_InitializeCompleteEventHandler 
	/// </summary>
	[ComVisible(false)]
	public delegate void IDecalEvents_InitializeCompleteEventHandler([In()] eDecalComponentType Type);

	/// <summary>
	/// Delegate IDecalEvents_TerminateCompleteEventHandler 
	/// </summary>
	[ComVisible(false)]
	public delegate void IDecalEvents_TerminateCompleteEventHandler([In()] eDecalComponentType Type);

	/// <summary>
	/// Enum eAttribute 
	/// </summary>
	public enum eAttribute : int
	{
		/// <summary>
		/// Base codes equal the current codes plus 6, so eCurrentStrength 1 pairs with
		/// eBaseStrength 7 and eCurrentSelf 6 with eBaseSelf 12. No member is 0, so
		/// default(eAttribute) has no name.
		/// </summary>
		eCurrentStrength = 1,
		eCurrentEndurance = 2,
		eCurrentQuickness = 3,
		eCurrentCoordination = 4,
		eCurrentFocus = 5,
		eCurrentSelf = 6,
		eBaseStrength = 7,
		eBaseEndurance = 8,
		eBaseQuickness = 9,
		eBaseCoordination = 10,
		eBaseFocus = 11,
		eBaseSelf = 12,
		/// <summary>
		/// This is int.MaxValue, far above every real code. Since the enum is already declared as
		/// int, it widens nothing in C#.
		/// </summary>
		eAttribute_DWORD = 0x7FFFFFFF,
	}

	/// <summary>
	/// Enum eAvailableHooks 
	/// </summary>
	public enum eAvailableHooks : int
	{
		/// <summary>
		/// Each value is a single bit, so values combine with bitwise OR and are tested with AND.
		/// For example, eCastSpell | eUseItem is 8 | 64 = 72, and (72 &amp; eUseItem) != 0 holds.
		/// Bits 4, 512, 1048576 and 16777216 have no member. With no Flags attribute, ToString on a
		/// combination prints the number rather than the names.
		/// </summary>
		ePrevSelect = 1,
		eCurrentSelect = 2,
		eCastSpell = 8,
		eMoveItem = 16,
		eSelectItem = 32,
		eUseItem = 64,
		eCombatMode = 128,
		eChatState = 256,
		eStackCount = 1024,
		eMaxStackCount = 2048,
		eVendorID = 4096,
		eBusyState = 8192,
		eBusyStateID = 16384,
		ePointerState = 32768,
		eMoveItemEx = 65536,
		ePosition = 131072,
		eFaceHeading = 262144,
		eAC3DRegion = 524288,
		eObjectDestroyed = 2097152,
		eSendTell = 4194304,
		eSetAutorun = 8388608,
		eSetCombatMode = 33554432,
		eGetMiscInt = 67108864,
		eGetMiscInt64 = 134217728,
		eGetAttribute = 268435456,
		eGetSkill = 536870912,
		eGetVital = 1073741824,
		/// <summary>
		/// -2147483648 is the sign bit 0x80000000 of the signed int, so any mask containing it is
		/// negative. Test it with &amp; rather than a greater-than comparison.
		/// </summary>
		eHooksAvailEx = -2147483648,
	}

	/// <summary>
	/// Enum eAvailableHooksEx 
	/// </summary>
	public enum eAvailableHooksEx : int
	{
		/// <summary>
		/// These codes run from 0 to 0x16 without gaps and are not single bits, so OR-ing two of
		/// them yields a third: eColorEx | eSkillInfo is 1 | 2 = 3, which is eAttributeInfo.
		/// eLogout is 0, so default(eAvailableHooksEx) equals eLogout.
		/// </summary>
		eLogout = 0x0,
		eColorEx = 0x1,
		eSkillInfo = 0x2,
		eAttributeInfo = 0x3,
		eVitalInfo = 0x4,
		eIsValidObject = 0x5,
		eOnSelectItemEvent = 0x6,
		eRequestID = 0x7,
		eIDQueueAdd = 0x8,
		eSendMessageByMask = 0x9,
		eUseItemRaw = 0xA,
		eSetIdleTime = 0xB,
		eGiveItem = 0xC,
		eMoveItemExRaw = 0xD,
		eSpellTabAdd = 0xE,
		eSpellTabDelete = 0xF,
		eTradeAdd = 0x10,
		eTradeAccept = 0x11,
		eTradeDecline = 0x12,
		eTradeReset = 0x13,
		eTradeClose = 0x14,
		eSalvagePanelAdd = 0x15,
		eSalvagePanelSalvage = 0x16,
		eAvailableHooksEx_DWORD = 0x7FFFFFFF,
	}

	/// <summary>
	/// Enum eChatColors 
	/// </summary>
	public enum eChatColors : int
	{
		/// <summary>
		/// Values run without gaps from 0 to 22. Suffixed names such as Red2 and Red3 are separate
		/// codes, not aliases, and default(eChatColors) is SystemGreen.
		/// </summary>
		SystemGreen = 0,
		Green = 1,
		White = 2,
		BrightYellow = 3,
		DullYellow = 4,
		Purple = 5,
		Red = 6,
		DarkBlue = 7,
		BrightPeach = 8,
		Peach = 9,
		BrightYellow2 = 10,
		DullYellow2 = 11,
		Grey = 12,
		Cyan = 13,
		LightBlue = 14,
		Red2 = 15,
		Green2 = 16,
		DarkBlue2 = 17,
		Green3 = 18,
		Green4 = 19,
		Purple2 = 20,
		Red3 = 21,
		LightRed = 22,
	}

	public enum eDecalComponentType : int
	{
		/// <summary>
		/// No member is 0, so an unset field of this type holds an unnamed value. The IDecalEvents
		/// callbacks and their delegates carry this type.
		/// </summary>
		ePlugin = 1,
		eService = 2,
		eNetworkFilter = 3,
		eComponentType_DWORD = 0x7FFFFFFF,
	}

	/// <summary>
	/// Enum eInt64Types 
	/// </summary>
	public enum eInt64Types : int
	{
		eTotalExperience = 1,
		eUnassignedExperience = 2,
		eInt64Types_DWORD = 0x7FFFFFFF,
	}

	public enum eIntTypes : int
	{
		/// <summary>
		/// The only member is the int.MaxValue placeholder, so any real code has to be cast from
		/// int.
		/// </summary>
		eIntTypes_DWORD =  0x7FFFFFFF,
	}

	/// <summary>
	/// Enum eSkill 
	/// </summary>
	public enum eSkill : int
	{
		/// <summary>
		/// Base codes equal the current codes plus 50, for example eCurrentAxe 1 and eBaseAxe 51,
		/// or eCurrentSkillSalvaging 40 and eBaseSkillSalvaging 90. Current codes 8, 17, 25 and 26
		/// and their base partners 58, 67, 75 and 76 have no member, so a loop over the numeric
		/// range must skip them or check Enum.IsDefined.
		/// </summary>
		eCurrentAxe = 1,
		eCurrentBow = 2,
		eCurrentCrossbow = 3,
		eCurrentDagger = 4,
		eCurrentMace = 5,
		eCurrentMeleeDefense = 6,
		eCurrentMissileDefense = 7,
		eCurrentSpear = 9,
		eCurrentStaff = 10,
		eCurrentSword = 11,
		eCurrentThrownWeapons = 12,
		eCurrentUnarmed = 13,
		eCurrentArcaneLore = 14,
		eCurrentMagicDefense = 15,
		eCurrentManaConversion = 16,
		eCurrentItemTinkering = 18,
		eCurrentAssessPerson = 19,
		eCurrentDeception = 20,
		eCurrentHealing = 21,
		eCurrentJump = 22,
		eCurrentLockpick = 23,
		eCurrentRun = 24,
		eCurrentAssessCreature = 27,
		eCurrentWeaponTinkering = 28,
		eCurrentArmorTinkering = 29,
		eCurrentMagicItemTinkering = 30,
		eCurrentCreatureEnchantment = 31,
		eCurrentItemEnchantment = 32,
		eCurrentLifeMagic = 33,
		eCurrentWarMagic = 34,
		eCurrentLeadership = 35,
		eCurrentLoyalty = 36,
		eCurrentFletchingSkill = 37,
		eCurrentAlchemySkill = 38,
		eCurrentCookingSkill = 39,
		eCurrentSkillSalvaging = 40,
		eBaseAxe = 51,
		eBaseBow = 52,
		eBaseCrossbow = 53,
		eBaseDagger = 54,
		eBaseMace = 55,
		eBaseMeleeDefense = 56,
		eBaseMissileDefense = 57,
		eBaseSpear = 59,
		eBaseStaff = 60,
		eBaseSword = 61,
		eBaseThrownWeapons = 62,
		eBaseUnarmed = 63,
		eBaseArcaneLore = 64,
		eBaseMagicDefense = 65,
		eBaseManaConversion = 66,
		eBaseItemTinkering = 68,
		eBaseAssessPerson = 69,
		eBaseDeception = 70,
		eBaseHealing = 71,
		eBaseJump = 72,
		eBaseLockpick = 73,
		eBaseRun = 74,
		eBaseAssessCreature = 77,
		eBaseWeaponTinkering = 78,
		eBaseArmorTinkering = 79,
		eBaseMagicItemTinkering = 80,
		eBaseCreatureEnchantment = 81,
		eBaseItemEnchantment = 82,
		eBaseLifeMagic = 83,
		eBaseWarMagic = 84,
		eBaseLeadership = 85,
		eBaseLoyalty = 86,
		eBaseFletchingSkill = 87,
		eBaseAlchemySkill = 88,
		eBaseCookingSkill = 89,
		eBaseSkillSalvaging = 90,
		eSkill_DWORD = 0x7FFFFFFF,
	}

	/// <summary>
	/// Enum eTrainLevel 
	/// </summary>
	public enum eTrainLevel : int
	{
		/// <summary>
		/// The levels are numbered upward from 1, so numeric comparisons such as eTrained &lt;
		/// eSpecialized hold. A zero value is not a defined level.
		/// </summary>
		eUntrained = 1,
		eTrained = 2,
		eSpecialized = 3,
		eTrainLevel_DWORD = 0x7FFFFFFF,
	}

	/// <summary>
	/// Enum eVital 
	/// </summary>
	public enum eVital : int
	{
		/// <summary>
		/// Maximum and current codes alternate in pairs for health, stamina and mana across 1 to 6,
		/// and the three base codes follow at 7 to 9.
		/// </summary>
		eMaximumHealth = 1,
		eCurrentHealth = 2,
		eMaximumStamina = 3,
		eCurrentStamina = 4,
		eMaximumMana = 5,
		eCurrentMana = 6,
		eBaseHealth = 7,
		eBaseStamina = 8,
		eBaseMana = 9,
		eVital_DWORD = 0x7FFFFFFF,
	}

	/// <summary>
	/// Structure tagRECT 
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack=4)]
	public struct tagRECT 
	{
		/// <summary>
		/// Four sequential Int32 fields give a 16-byte struct with no padding. The order left, top,
		/// right, bottom must stay as it is, because marshalling copies the fields by position.
		/// </summary>
		public Int32 left;
		public Int32 top;
		public Int32 right;
		public Int32 bottom;
	}

	#pragma warning restore
}
